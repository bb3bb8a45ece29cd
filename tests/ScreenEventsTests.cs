/*
 * Checks each hook class in HookClasses with xUnit theories, one run per class, each on a fresh
 * instance cast to the three interfaces. The callouts are called directly, without the Event
 * wrapper, and always with error callouts given a made-up exception. The tests then assert that
 * every ref argument still holds the same reference or value, and that results match fixed values:
 * true for the bool callouts, "" for data items and URLs, 1 for instance counts, and null for
 * controls, variables and the context callouts. The last two tests set a request with a session in
 * HttpContext.Current and check whether FillMessageObject's message reaches the SessionManager
 * stored there.
 */
using System;
using System.Collections;
using System.IO;
using System.Web;
using System.Web.SessionState;
using System.Xml;
using Plf.Ramco.WebCallout.Interface;
using Ramco.VW.RT.Web.Core;
using Xunit;

namespace App.ScreenEvents.Tests
{
	/// <summary>
	/// The screen hooks, called through IILBO, IContext and IIlboCallOut as the runtime calls them.
	/// </summary>
	public class ScreenEventsTests
	{
		/// <summary>
		/// Each listed class must have a public parameterless constructor, implement all three
		/// interfaces and have a public FillMessageObject. A class added here is run through every
		/// theory.
		/// </summary>
		public static TheoryData<Type> HookClasses => new TheoryData<Type>
		{
			typeof(ProfileIlboHandler), typeof(ScreenEventHandler), typeof(ScreenInterceptor), typeof(spyaupvselent)
		};

		private static Hashtable NewContextItems()
		{
			// One known entry, so AssertUnchanged can catch a hook that adds, removes or changes
			// an entry.
			return new Hashtable { { "sTabName", "main" } };
		}

		private static void AssertUnchanged(Hashtable htGiven, Hashtable htContextItems)
		{
			// Fails if a hook assigned a different table through ref. Single and the value check
			// then catch changes made inside the same table; for example, a hook that adds a key
			// brings the count to 2.
			Assert.Same(htGiven, htContextItems);
			Assert.Single(htContextItems);
			Assert.Equal("main", htContextItems["sTabName"]);
		}

		[Theory, MemberData(nameof(HookClasses))]
		public void ScreenConstructionGoesAheadAndKeepsWhatItGets(Type tHook)
		{
			object oHook = Activator.CreateInstance(tHook);
			IIlboCallOut oCallOut = (IIlboCallOut)oHook;
			// htGiven keeps the original reference, while htContextItems is the variable the hooks
			// can reassign. The same pattern is used for the session manager, context and
			// exception.
			Hashtable htGiven = NewContextItems(), htContextItems = htGiven;
			ISessionManager ISGiven = new SessionManager(), ISManager = ISGiven;
			// The hook itself serves as the context, as in the example program.
			IContext ISMGiven = (IContext)oHook, ISMContext = ISMGiven;
			Exception exGiven = new Exception("failed"), ex = exGiven;

			Assert.True(oCallOut.Constructor_Start(ref htContextItems));
			oCallOut.AddViewInfo_Start(ref htContextItems);
			oCallOut.AddViewInfo_After_Context(ref htContextItems, ref ISManager, ref ISMContext);
			oCallOut.AddViewInfo_End(ref htContextItems, ref ISManager, ref ISMContext);
			// The error callouts are called without any real failure, to check that they neither
			// throw nor replace the exception they are given.
			oCallOut.AddViewInfo_ErrHdlr(ref htContextItems, ref ISManager, ref ISMContext, ref ex);
			Assert.True(oCallOut.Constructor_After_AddViewInfo(ref htContextItems));
			oCallOut.InitializeControls_Start(ref htContextItems);
			oCallOut.InitializeControls_End(ref htContextItems);
			oCallOut.InitializeControls_ErrHdlr(ref htContextItems, ref ex);
			Assert.True(oCallOut.Constructor_After_InitializeControls(ref htContextItems));
			Assert.True(oCallOut.Constructor_End(ref htContextItems));

			AssertUnchanged(htGiven, htContextItems);
			Assert.Same(ISGiven, ISManager);
			Assert.Same(ISMGiven, ISMContext);
			Assert.Same(exGiven, ex);
		}

		[Theory, MemberData(nameof(HookClasses))]
		public void ControlsAndVariablesAreNotSupplied(Type tHook)
		{
			object oHook = Activator.CreateInstance(tHook);
			IIlboCallOut oCallOut = (IIlboCallOut)oHook;
			Hashtable htContextItems = NewContextItems();
			Exception ex = new Exception("failed");
			string sControlID = "btnSave", sVariable = "gvUser";

			// GetControl, GetVariable and their callouts are all expected to return null, whatever
			// the control or variable name.
			Assert.Null(((IILBO)oHook).GetControl(sControlID));
			Assert.Null(oCallOut.GetControl_Start(ref htContextItems, ref sControlID));
			Assert.Null(oCallOut.GetControl_End(ref htContextItems, ref sControlID));
			Assert.Null(oCallOut.GetControl_ErrHdlr(ref htContextItems, ref sControlID, ref ex));
			Assert.Null(((IILBO)oHook).GetVariable(sVariable));
			Assert.Null(oCallOut.GetVariable(ref sVariable, ref htContextItems));
		}

		[Theory, MemberData(nameof(HookClasses))]
		public void DataItemsAreEmptySingleAndTakeTheirValue(Type tHook)
		{
			object oHook = Activator.CreateInstance(tHook);
			IILBO oIlbo = (IILBO)oHook;
			IIlboCallOut oCallOut = (IIlboCallOut)oHook;
			Hashtable htGiven = NewContextItems(), htContextItems = htGiven;
			Exception ex = new Exception("failed");
			string sLinkID = "lnkMain", sDataItemName = "custname", sValue = "Acme";
			long nInstance = 2;

			// GetDataItem is expected to return "" for instance 2 of a data item that was never
			// set.
			Assert.Equal("", oIlbo.GetDataItem(sLinkID, sDataItemName, nInstance));
			Assert.Equal("", oCallOut.GetDataItem_Start(ref sLinkID, ref sDataItemName, ref nInstance, ref htContextItems));
			Assert.Equal("", oCallOut.GetDataItem_End(ref sLinkID, ref sDataItemName, ref nInstance, ref htContextItems));
			Assert.Equal("", oCallOut.GetDataItem_ErrHdlr(ref sLinkID, ref sDataItemName, ref nInstance, ref htContextItems, ref ex));
			Assert.Equal(1, oIlbo.GetDataItemInstances(sLinkID, sDataItemName));
			Assert.Equal(1, oCallOut.GetDataItemInstances_Start(ref sLinkID, ref sDataItemName, ref htContextItems));
			Assert.Equal(1, oCallOut.GetDataItemInstances_End(ref sLinkID, ref sDataItemName, ref htContextItems));
			Assert.Equal(1, oCallOut.GetDataItemInstances_ErrHdlr(ref sLinkID, ref sDataItemName, ref htContextItems, ref ex));
			// Called before the SetDataItem callouts, so only the absence of exceptions and of
			// changes to the ref arguments is checked, not the runtime's call order.
			oIlbo.SetDataItem(sLinkID, sDataItemName, nInstance, sValue);
			oCallOut.SetDataItem_Start(ref sLinkID, ref sDataItemName, ref nInstance, ref sValue, ref htContextItems);
			oCallOut.SetDataItem_End(ref sLinkID, ref sDataItemName, ref nInstance, ref sValue, ref htContextItems);
			oCallOut.SetDataItem_ErrHdlr(ref sLinkID, ref sDataItemName, ref nInstance, ref sValue, ref htContextItems, ref ex);

			// Compared element by element as boxed objects. The literal must be 2L, because a
			// boxed int 2 is not equal to a boxed long 2.
			Assert.Equal(new object[] { "lnkMain", "custname", 2L, "Acme" }, new object[] { sLinkID, sDataItemName, nInstance, sValue });
			AssertUnchanged(htGiven, htContextItems);
		}

		[Theory, MemberData(nameof(HookClasses))]
		public void TasksGoAheadWithoutRedirecting(Type tHook)
		{
			object oHook = Activator.CreateInstance(tHook);
			IIlboCallOut oCallOut = (IIlboCallOut)oHook;
			Hashtable htContextItems = NewContextItems();
			IContext ISMContext = (IContext)oHook;
			ISessionManager ISManager = new SessionManager();
			IMessage IMsg = ISManager.GetMessageObject();
			IScreenObjectLauncher IHandler = null;
			IDataBroker IDBroker = null;
			Exception ex = new Exception("failed");
			bool bServiceResult = false;
			string sServiceName = "svcSave", sTargetURL;

			// Every out call must assign sTargetURL, so each assertion checks the URL from the
			// call just before it.
			Assert.True(((IILBO)oHook).PerformTask("btnSave", "btnSave_Click", "", out sTargetURL));
			Assert.Equal("", sTargetURL);
			Assert.True(oCallOut.PerformTask_Start("btnSave", "btnSave_Click", "", out sTargetURL, ref htContextItems));
			Assert.Equal("", sTargetURL);
			Assert.True(oCallOut.PerformTask_After_Context("btnSave", "btnSave_Click", "", out sTargetURL, ref htContextItems, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker));
			Assert.Equal("", sTargetURL);
			Assert.True(oCallOut.PerformTask_Before_ExecuteService("btnSave", "btnSave_Click", "", out sTargetURL, ref htContextItems, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker));
			Assert.Equal("", sTargetURL);
			Assert.True(oCallOut.ExecuteService_Start(ref sServiceName));
			Assert.True(oCallOut.ExecuteService_End(ref sServiceName));
			Assert.True(oCallOut.ExecuteService_ErrHdlr(ref sServiceName, ref ex));
			Assert.True(oCallOut.PerformTask_After_ExecuteService("btnSave", "btnSave_Click", "", out sTargetURL, ref htContextItems, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker, ref bServiceResult));
			Assert.Equal("", sTargetURL);
			Assert.True(oCallOut.PerformTask_End("btnSave", "btnSave_Click", "", out sTargetURL, ref htContextItems, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker, ref bServiceResult));
			Assert.Equal("", sTargetURL);
			Assert.True(oCallOut.PerformTask_ErrHdlr("btnSave", "btnSave_Click", "", out sTargetURL, ref htContextItems, ref ex));
			Assert.Equal("", sTargetURL);

			// False is the value it was given, so no PerformTask callout wrote to it through ref.
			// The service name must also be unchanged after the ExecuteService callouts.
			Assert.False(bServiceResult);
			Assert.Equal("svcSave", sServiceName);
		}

		[Theory, MemberData(nameof(HookClasses))]
		public void ScreenDataIsLeftAsItCameAndHasNoDisplayURL(Type tHook)
		{
			object oHook = Activator.CreateInstance(tHook);
			IILBO oIlbo = (IILBO)oHook;
			IIlboCallOut oCallOut = (IIlboCallOut)oHook;
			Hashtable htContextItems = NewContextItems();
			Exception ex = new Exception("failed");
			XmlDocument xmlDoc = new XmlDocument();
			// XmlDocument writes an empty element with a space before "/>", so the OuterXml
			// asserted later is "<screen tab=\"main\" />" even though the loaded text had no
			// space.
			xmlDoc.LoadXml("<screen tab=\"main\"/>");
			XmlNode nodeGiven = xmlDoc.DocumentElement, nodeScreenInfo = nodeGiven;
			string sTabName = "main", sTaskName = "tskSave";

			oCallOut.GetScreenData_Start(ref sTabName, ref nodeScreenInfo, ref htContextItems);
			oIlbo.GetScreenData(sTabName, nodeScreenInfo);
			oCallOut.GetScreenData_End(ref sTabName, ref nodeScreenInfo, ref htContextItems);
			oCallOut.GetScreenData_ErrHdlr(ref sTabName, ref nodeScreenInfo, ref htContextItems, ref ex);
			oCallOut.UpdateScreenData_Start(ref sTabName, ref nodeScreenInfo, ref htContextItems);
			oIlbo.UpdateScreenData(sTabName, nodeScreenInfo);
			oCallOut.UpdateScreenData_Inside_SelectCase_TabName(ref sTabName, ref nodeScreenInfo, ref htContextItems);
			oCallOut.UpdateScreenData_End(ref sTabName, ref nodeScreenInfo, ref htContextItems);
			oCallOut.UpdateScreenData_ErrHdlr(ref sTabName, ref nodeScreenInfo, ref htContextItems, ref ex);
			oCallOut.GetTaskData_Start(ref sTabName, ref sTaskName, ref nodeScreenInfo);
			oIlbo.GetTaskData(sTabName, sTaskName, nodeScreenInfo);
			oCallOut.GetTaskData_End(ref sTabName, ref sTaskName, ref nodeScreenInfo);
			oCallOut.GetTaskData_ErrHdlr(ref sTabName, ref sTaskName, ref nodeScreenInfo, ref ex);

			Assert.Equal("main", sTabName);
			Assert.Equal("tskSave", sTaskName);
			// Same node and same XML: no hook replaced the node through ref or edited it in place.
			Assert.Same(nodeGiven, nodeScreenInfo);
			Assert.Equal("<screen tab=\"main\" />", nodeScreenInfo.OuterXml);
			// The display URL checks run after all the ref calls, with the tab name they left
			// unchanged.
			Assert.Equal("", oIlbo.GetDisplayURL(sTabName));
			Assert.Equal("", oCallOut.GetDisplayURL_Start(ref sTabName));
			Assert.Equal("", oCallOut.GetDisplayURL_End(ref sTabName));
			Assert.Equal("", oCallOut.GetDisplayURL_ErrHdlr(ref sTabName, ref ex));
		}

		[Theory, MemberData(nameof(HookClasses))]
		public void PreProcessingGoesAhead(Type tHook)
		{
			object oHook = Activator.CreateInstance(tHook);
			IILBO oIlbo = (IILBO)oHook;
			IIlboCallOut oCallOut = (IIlboCallOut)oHook;
			Hashtable htContextItems = NewContextItems();
			Exception ex = new Exception("failed");

			// Every PreProcess stage, its callouts and its error callouts are expected to return
			// true.
			Assert.True(oCallOut.PreProcess1_Start(ref htContextItems));
			Assert.True(oIlbo.PreProcess1());
			Assert.True(oCallOut.PreProcess1_End(ref htContextItems));
			Assert.True(oCallOut.PreProcess1_ErrHdlr(ref htContextItems, ref ex));
			Assert.True(oCallOut.PreProcess2_Start(ref htContextItems));
			Assert.True(oIlbo.PreProcess2());
			Assert.True(oCallOut.PreProcess2_After_ExecuteService(ref htContextItems));
			Assert.True(oCallOut.PreProcess2_End(ref htContextItems));
			Assert.True(oCallOut.PreProcess2_ErrHdlr(ref htContextItems, ref ex));
			Assert.True(oCallOut.PreProcess3_Start(ref htContextItems));
			Assert.True(oIlbo.PreProcess3());
			Assert.True(oCallOut.PreProcess3_After_ExecuteService(ref htContextItems));
			Assert.True(oCallOut.PreProcess3_End(ref htContextItems));
			Assert.True(oCallOut.PreProcess3_ErrHdlr(ref htContextItems, ref ex));
		}

		[Theory, MemberData(nameof(HookClasses))]
		public void ContextValuesAreTrueAndNothingIsStored(Type tHook)
		{
			object oHook = Activator.CreateInstance(tHook);
			IContext oContext = (IContext)oHook;
			IIlboCallOut oCallOut = (IIlboCallOut)oHook;
			Hashtable htGiven = NewContextItems(), htContextItems = htGiven;
			Exception ex = new Exception("failed");
			string sContextName = "OUMode";
			// Held as object so Assert.Same can check that no Set callout replaced the value
			// through ref.
			object oGiven = "edit", sContextValue = oGiven;

			oCallOut.SetContextValue_Start(ref sContextName, ref sContextValue, ref htContextItems);
			oContext.SetContextValue(sContextName, sContextValue);
			oCallOut.SetContextValue_End(ref sContextName, ref sContextValue, ref htContextItems);
			oCallOut.SetContextValue_ErrHdlr(ref sContextName, ref sContextValue, ref htContextItems, ref ex);
			Assert.Same(oGiven, sContextValue);
			AssertUnchanged(htGiven, htContextItems);

			// Context callouts return null, while GetContextValue returns true even though "edit"
			// was set just before, so the value set was not stored.
			Assert.Null(oCallOut.GetContextValue_Start(ref sContextName, ref htContextItems));
			// T is inferred as object, so this passes only for a boxed bool true; for example, the
			// string "True" would fail.
			Assert.Equal(true, oContext.GetContextValue(sContextName));
			Assert.Null(oCallOut.GetContextValue_End(ref sContextName, ref htContextItems));
			Assert.Null(oCallOut.GetContextValue_ErrHdlr(ref sContextName, ref htContextItems, ref ex));
		}

		[Theory, MemberData(nameof(HookClasses))]
		public void ResetLeavesTheContextItems(Type tHook)
		{
			object oHook = Activator.CreateInstance(tHook);
			IIlboCallOut oCallOut = (IIlboCallOut)oHook;
			Hashtable htGiven = NewContextItems(), htContextItems = htGiven;
			Exception ex = new Exception("failed");

			// Reset is checked only for keeping the context table as given.
			oCallOut.ResetControls_Start(ref htContextItems);
			((IILBO)oHook).ResetControls();
			oCallOut.ResetControls_End(ref htContextItems);
			oCallOut.ResetControls_ErrHdlr(ref htContextItems, ref ex);

			AssertUnchanged(htGiven, htContextItems);
		}

		private static void StartRequest(string sKey, object oValue)
		{
			// The session is in-process, new and writable, with a 20-minute timeout. It holds a
			// single item under sKey, which lets the negative test store the manager under a name
			// other than "SessionManager".
			HttpContext ctx = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(new StringWriter()));
			SessionStateItemCollection oItems = new SessionStateItemCollection();
			oItems[sKey] = oValue;
			SessionStateUtility.AddHttpSessionStateToContext(ctx, new HttpSessionStateContainer("s1", oItems, new HttpStaticObjectsCollection(), 20, true, HttpCookieMode.UseCookies, SessionStateMode.InProc, false));
			HttpContext.Current = ctx;
		}

		private static void FillMessageObject(Type tHook, string sMethod, string sErrNumber, string sErrMessage)
		{
			// A fresh hook instance is used for each call. Invoke wraps any exception thrown
			// inside in TargetInvocationException, so a throwing FillMessageObject fails the test.
			tHook.GetMethod("FillMessageObject").Invoke(Activator.CreateInstance(tHook), new object[] { sMethod, sErrNumber, sErrMessage });
		}

		[Theory, MemberData(nameof(HookClasses))]
		public void FillMessageObjectRecordsTheErrorInTheSessionMessages(Type tHook)
		{
			SessionManager ISManager = new SessionManager();
			StartRequest("SessionManager", ISManager);
			// The finally clears HttpContext.Current even when the call throws, so the fake
			// request does not remain set for code that runs afterwards.
			try
			{
				FillMessageObject(tHook, "ep_ui_prf : PreProcess1()", "ILBO0011", "name is empty");
			}
			finally
			{
				HttpContext.Current = null;
			}

			string[] sMessage = Assert.Single(((Message)ISManager.GetMessageObject()).Messages);
			// Single fails on zero messages or on more than one. The five values follow
			// AddMessage's order: number, message, method text as source, empty details, then
			// severity.
			Assert.Equal(new[] { "ILBO0011", "name is empty", "ep_ui_prf : PreProcess1()", "", "5" }, sMessage);
		}

		[Theory, MemberData(nameof(HookClasses))]
		public void FillMessageObjectDropsTheErrorWithoutASessionManager(Type tHook)
		{
			HttpContext.Current = null;
			// With no request at all, this passes only if FillMessageObject does not throw.
			FillMessageObject(tHook, "ep_ui_prf : PreProcess1()", "ILBO0011", "no request");

			SessionManager ISManager = new SessionManager();
			StartRequest("OtherManager", ISManager);
			try
			{
				FillMessageObject(tHook, "ep_ui_prf : PreProcess1()", "ILBO0011", "no session manager");
			}
			finally
			{
				HttpContext.Current = null;
			}

			// Only the manager stored under "OtherManager" can be inspected. It must hold no
			// message, because nothing was stored under "SessionManager".
			Assert.Empty(((Message)ISManager.GetMessageObject()).Messages);
		}
	}
}
