/*
 * Drives one screen hook class through a fixed sequence of screen events and prints every call
 * with its arguments and result. Main picks the hook type named by the first argument, derives the
 * remaining names from the other five, and puts a request with a session holding a SessionManager
 * into HttpContext.Current before the hook is created. Each event then calls the hook's _Start
 * callout, the matching IILBO or IContext method and the _End callout, all through Event, which
 * routes an exception to the _ErrHdlr callout. All of these share one set of captured locals
 * passed by ref, so a value a hook replaces is what every later call receives. The run ends by
 * recording one message with FillMessageObject and printing what the session's message object
 * holds.
 */
using System;
using System.Collections;
using System.IO;
using System.Web;
using System.Web.SessionState;
using System.Xml;
using Plf.Ramco.WebCallout.Interface;
using Ramco.VW.RT.Web.Core;

namespace App.ScreenEvents.Example
{
	/// <summary>
	/// Plays the web runtime's part for one screen: creates the named hook class and calls its hooks for each
	/// screen event, with the values from the command line.
	/// </summary>
	public static class Program
	{
		/// <summary>
		/// Marks calls that return nothing. Format compares by reference and prints "done" for it,
		/// and no hook can return this private instance, so a real result never prints that way.
		/// </summary>
		private static readonly object oNoValue = new object();

		/// <summary>
		/// Returns 1 on bad arguments and 0 after a full run. The Constructor_*, GetVariable and
		/// FillMessageObject calls sit outside Event, so an exception from them leaves Main.
		/// </summary>
		public static int Main(string[] args)
		{
			// Exactly six arguments are needed. For "ScreenInterceptor" this looks up
			// "App.ScreenEvents.ScreenInterceptor, App.ScreenEvents"; when no such type or
			// assembly is found, Type.GetType gives null and the usage text is printed.
			Type tHook = args.Length == 6 ? Type.GetType("App.ScreenEvents." + args[0] + ", App.ScreenEvents") : null;
			if (tHook == null)
			{
				Console.Error.WriteLine("usage: example <ProfileIlboHandler|ScreenEventHandler|ScreenInterceptor|spyaupvselent> <tab name> <control id> <data item name> <value> <error text>");
				return 1;
			}
			string sName = args[0], sTabName = args[1], sControlID = args[2], sDataItemName = args[3], sValue = args[4], sErrMessage = args[5];
			// Example: tab "main" and control "btnSave" give link "main_link", event
			// "btnSave_click", task "btnSave_task" and service "btnSave_service", and the event
			// details are the tab name itself.
			string sLinkID = sTabName + "_link", sEventName = sControlID + "_click", sEventDetails = sTabName, sTaskName = sControlID + "_task";
			// Example: data item "custname" gives variable "custname_variable" and context name
			// "custname_context".
			string sServiceName = sControlID + "_service", sVariable = sDataItemName + "_variable", sContextName = sDataItemName + "_context";
			long nInstance = 1;
			// Declared as object because SetContextValue_Start takes it by ref as object, and a
			// ref argument must have exactly the parameter's type.
			object sContextValue = sValue;
			// One table starts empty and is passed by ref to every callout. If a hook assigns a
			// new table, every later callout receives that one.
			Hashtable htContextItems = new Hashtable();
			XmlDocument xmlScreen = new XmlDocument();
			// Setting the name with SetAttribute rather than building the text lets the DOM escape
			// it, so a tab name containing a quote or "<" still gives well-formed XML.
			xmlScreen.LoadXml("<screen><tab name=\"\"/></screen>");
			((XmlElement)xmlScreen.DocumentElement.FirstChild).SetAttribute("name", sTabName);
			// The screen root itself. Show prints its OuterXml, so any change a hook makes to it
			// appears in later output lines.
			XmlNode nodeScreenInfo = xmlScreen.DocumentElement;

			// The runtime keeps the user's session manager in the ASP.NET session under "SessionManager".
			ISessionManager ISManager = new SessionManager();
			// Read from the same manager that goes into the session below. The messages printed at
			// the end therefore include any that FillMessageObject records through the session.
			IMessage IMsg = ISManager.GetMessageObject();
			SessionStateItemCollection oSessionItems = new SessionStateItemCollection();
			oSessionItems["SessionManager"] = ISManager;
			// Must be set before the hook is created and called, so that every hook call sees this
			// request and its session.
			HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(new StringWriter()));
			// Attaches an in-process session with a 20-minute timeout, marked new and writable, so
			// HttpContext.Current.Session returns these items.
			SessionStateUtility.AddHttpSessionStateToContext(HttpContext.Current, new HttpSessionStateContainer("session", oSessionItems, new HttpStaticObjectsCollection(), 20, true, HttpCookieMode.UseCookies, SessionStateMode.InProc, false));

			// Needs a public parameterless constructor. The one object serves as IILBO, IContext
			// and IIlboCallOut; a class missing any of the three fails here with
			// InvalidCastException.
			IILBO oIlbo = (IILBO)Activator.CreateInstance(tHook);
			IContext ISMContext = (IContext)oIlbo;
			IIlboCallOut oCallOut = (IIlboCallOut)oIlbo;
			// Both stay null unless a PerformTask callout assigns them through its ref parameters.
			IScreenObjectLauncher IHandler = null;
			IDataBroker IDBroker = null;

			// The Constructor_* callouts run outside Event, and the interface has no error callout
			// for them.
			Show("Constructor_Start", oCallOut.Constructor_Start(ref htContextItems));
			// AddViewInfo has callouts only and no IILBO method. An exception in one skips the
			// rest of the block. Because ex is passed by ref, the message printed is that of
			// whatever exception the error callout leaves in it.
			Event(() =>
			{
				oCallOut.AddViewInfo_Start(ref htContextItems);
				Show("AddViewInfo_Start", oNoValue);
				oCallOut.AddViewInfo_After_Context(ref htContextItems, ref ISManager, ref ISMContext);
				Show("AddViewInfo_After_Context", oNoValue);
				oCallOut.AddViewInfo_End(ref htContextItems, ref ISManager, ref ISMContext);
				Show("AddViewInfo_End", oNoValue);
			}, ex => { oCallOut.AddViewInfo_ErrHdlr(ref htContextItems, ref ISManager, ref ISMContext, ref ex); Show("AddViewInfo_ErrHdlr", oNoValue, ex.Message); });
			Show("Constructor_After_AddViewInfo", oCallOut.Constructor_After_AddViewInfo(ref htContextItems));
			Event(() =>
			{
				oCallOut.InitializeControls_Start(ref htContextItems);
				Show("InitializeControls_Start", oNoValue);
				oCallOut.InitializeControls_End(ref htContextItems);
				Show("InitializeControls_End", oNoValue);
			}, ex => { oCallOut.InitializeControls_ErrHdlr(ref htContextItems, ref ex); Show("InitializeControls_ErrHdlr", oNoValue, ex.Message); });
			Show("Constructor_After_InitializeControls", oCallOut.Constructor_After_InitializeControls(ref htContextItems));
			Show("Constructor_End", oCallOut.Constructor_End(ref htContextItems));

			Event(() =>
			{
				// Arguments are evaluated left to right, so sControlID is read after the callout
				// has run and shows any value the hook wrote through ref. That value is also what
				// GetControl then receives.
				Show("GetControl_Start", oCallOut.GetControl_Start(ref htContextItems, ref sControlID), sControlID);
				Show("GetControl", oIlbo.GetControl(sControlID), sControlID);
				Show("GetControl_End", oCallOut.GetControl_End(ref htContextItems, ref sControlID), sControlID);
			}, ex => Show("GetControl_ErrHdlr", oCallOut.GetControl_ErrHdlr(ref htContextItems, ref sControlID, ref ex), sControlID, ex.Message));

			Event(() =>
			{
				// The link, item and instance printed here, and passed on to GetDataItem, are the
				// values after GetDataItem_Start has had the chance to change them by ref.
				Show("GetDataItem_Start", oCallOut.GetDataItem_Start(ref sLinkID, ref sDataItemName, ref nInstance, ref htContextItems), sLinkID, sDataItemName, nInstance);
				Show("GetDataItem", oIlbo.GetDataItem(sLinkID, sDataItemName, nInstance), sLinkID, sDataItemName, nInstance);
				Show("GetDataItem_End", oCallOut.GetDataItem_End(ref sLinkID, ref sDataItemName, ref nInstance, ref htContextItems), sLinkID, sDataItemName, nInstance);
			}, ex => Show("GetDataItem_ErrHdlr", oCallOut.GetDataItem_ErrHdlr(ref sLinkID, ref sDataItemName, ref nInstance, ref htContextItems, ref ex), sLinkID, sDataItemName, nInstance, ex.Message));
			Event(() =>
			{
				// sValue is the fourth command-line value unless this callout replaces it. The
				// same captured variable is later used in the FillMessageObject text.
				oCallOut.SetDataItem_Start(ref sLinkID, ref sDataItemName, ref nInstance, ref sValue, ref htContextItems);
				Show("SetDataItem_Start", oNoValue, sLinkID, sDataItemName, nInstance, sValue);
				oIlbo.SetDataItem(sLinkID, sDataItemName, nInstance, sValue);
				Show("SetDataItem", oNoValue, sLinkID, sDataItemName, nInstance, sValue);
				oCallOut.SetDataItem_End(ref sLinkID, ref sDataItemName, ref nInstance, ref sValue, ref htContextItems);
				Show("SetDataItem_End", oNoValue, sLinkID, sDataItemName, nInstance, sValue);
			}, ex => { oCallOut.SetDataItem_ErrHdlr(ref sLinkID, ref sDataItemName, ref nInstance, ref sValue, ref htContextItems, ref ex); Show("SetDataItem_ErrHdlr", oNoValue, sLinkID, sDataItemName, nInstance, sValue, ex.Message); });
			Event(() =>
			{
				Show("GetDataItemInstances_Start", oCallOut.GetDataItemInstances_Start(ref sLinkID, ref sDataItemName, ref htContextItems), sLinkID, sDataItemName);
				Show("GetDataItemInstances", oIlbo.GetDataItemInstances(sLinkID, sDataItemName), sLinkID, sDataItemName);
				Show("GetDataItemInstances_End", oCallOut.GetDataItemInstances_End(ref sLinkID, ref sDataItemName, ref htContextItems), sLinkID, sDataItemName);
			}, ex => Show("GetDataItemInstances_ErrHdlr", oCallOut.GetDataItemInstances_ErrHdlr(ref sLinkID, ref sDataItemName, ref htContextItems, ref ex), sLinkID, sDataItemName, ex.Message));

			// GetVariable has no Start, End or error callout, so both versions run unwrapped.
			Show("IIlboCallOut.GetVariable", oCallOut.GetVariable(ref sVariable, ref htContextItems), sVariable);
			Show("IILBO.GetVariable", oIlbo.GetVariable(sVariable), sVariable);

			Event(() =>
			{
				// The PreProcess results are only printed. A false result does not skip the next
				// stage.
				Show("PreProcess1_Start", oCallOut.PreProcess1_Start(ref htContextItems));
				Show("PreProcess1", oIlbo.PreProcess1());
				Show("PreProcess1_End", oCallOut.PreProcess1_End(ref htContextItems));
			}, ex => Show("PreProcess1_ErrHdlr", oCallOut.PreProcess1_ErrHdlr(ref htContextItems, ref ex), ex.Message));
			Event(() =>
			{
				Show("PreProcess2_Start", oCallOut.PreProcess2_Start(ref htContextItems));
				Show("PreProcess2", oIlbo.PreProcess2());
				// After_ExecuteService runs straight after PreProcess2, with no separate service
				// step between them.
				Show("PreProcess2_After_ExecuteService", oCallOut.PreProcess2_After_ExecuteService(ref htContextItems));
				Show("PreProcess2_End", oCallOut.PreProcess2_End(ref htContextItems));
			}, ex => Show("PreProcess2_ErrHdlr", oCallOut.PreProcess2_ErrHdlr(ref htContextItems, ref ex), ex.Message));
			Event(() =>
			{
				Show("PreProcess3_Start", oCallOut.PreProcess3_Start(ref htContextItems));
				Show("PreProcess3", oIlbo.PreProcess3());
				Show("PreProcess3_After_ExecuteService", oCallOut.PreProcess3_After_ExecuteService(ref htContextItems));
				Show("PreProcess3_End", oCallOut.PreProcess3_End(ref htContextItems));
			}, ex => Show("PreProcess3_ErrHdlr", oCallOut.PreProcess3_ErrHdlr(ref htContextItems, ref ex), ex.Message));

			// Left unassigned. Each out call in the lambdas assigns it before Show reads it, so
			// every printed URL is the one from that call.
			string sTargetURL;
			Event(() =>
			{
				Show("PerformTask_Start", oCallOut.PerformTask_Start(sControlID, sEventName, sEventDetails, out sTargetURL, ref htContextItems), sControlID, sEventName, sEventDetails, sTargetURL);
				Show("PerformTask_After_Context", oCallOut.PerformTask_After_Context(sControlID, sEventName, sEventDetails, out sTargetURL, ref htContextItems, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker), sControlID, sEventName, sEventDetails, sTargetURL);
				Show("PerformTask_Before_ExecuteService", oCallOut.PerformTask_Before_ExecuteService(sControlID, sEventName, sEventDetails, out sTargetURL, ref htContextItems, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker), sControlID, sEventName, sEventDetails, sTargetURL);
				// Stays false if ExecuteService_Start or PerformTask throws.
				// PerformTask_After_ExecuteService receives it by ref, so a change made there
				// reaches PerformTask_End.
				bool bServiceResult = false;
				// The service step is nested: its failure goes to ExecuteService_ErrHdlr and the
				// remaining PerformTask callouts still run. Only exceptions from the other steps,
				// or from ExecuteService_ErrHdlr itself, reach PerformTask_ErrHdlr.
				Event(() =>
				{
					Show("ExecuteService_Start", oCallOut.ExecuteService_Start(ref sServiceName), sServiceName);
					// Show returns the boxed result of PerformTask, and the cast unboxes it for
					// the later callouts.
					bServiceResult = (bool)Show("PerformTask", oIlbo.PerformTask(sControlID, sEventName, sEventDetails, out sTargetURL), sControlID, sEventName, sEventDetails, sTargetURL);
					Show("ExecuteService_End", oCallOut.ExecuteService_End(ref sServiceName), sServiceName);
				}, ex => Show("ExecuteService_ErrHdlr", oCallOut.ExecuteService_ErrHdlr(ref sServiceName, ref ex), sServiceName, ex.Message));
				Show("PerformTask_After_ExecuteService", oCallOut.PerformTask_After_ExecuteService(sControlID, sEventName, sEventDetails, out sTargetURL, ref htContextItems, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker, ref bServiceResult), sControlID, sEventName, sEventDetails, sTargetURL, bServiceResult);
				Show("PerformTask_End", oCallOut.PerformTask_End(sControlID, sEventName, sEventDetails, out sTargetURL, ref htContextItems, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker, ref bServiceResult), sControlID, sEventName, sEventDetails, sTargetURL, bServiceResult);
			}, ex => Show("PerformTask_ErrHdlr", oCallOut.PerformTask_ErrHdlr(sControlID, sEventName, sEventDetails, out sTargetURL, ref htContextItems, ref ex), sControlID, sEventName, sEventDetails, sTargetURL, ex.Message));

			Event(() =>
			{
				// A void callout, so oNoValue is printed as its result. With tab "main" the line
				// reads GetScreenData_Start("main", <screen><tab name="main" /></screen>) -> done.
				oCallOut.GetScreenData_Start(ref sTabName, ref nodeScreenInfo, ref htContextItems);
				Show("GetScreenData_Start", oNoValue, sTabName, nodeScreenInfo);
				oIlbo.GetScreenData(sTabName, nodeScreenInfo);
				Show("GetScreenData", oNoValue, sTabName, nodeScreenInfo);
				oCallOut.GetScreenData_End(ref sTabName, ref nodeScreenInfo, ref htContextItems);
				Show("GetScreenData_End", oNoValue, sTabName, nodeScreenInfo);
			}, ex => { oCallOut.GetScreenData_ErrHdlr(ref sTabName, ref nodeScreenInfo, ref htContextItems, ref ex); Show("GetScreenData_ErrHdlr", oNoValue, sTabName, nodeScreenInfo, ex.Message); });
			Event(() =>
			{
				oCallOut.UpdateScreenData_Start(ref sTabName, ref nodeScreenInfo, ref htContextItems);
				Show("UpdateScreenData_Start", oNoValue, sTabName, nodeScreenInfo);
				// Runs between UpdateScreenData_Start and IILBO.UpdateScreenData.
				oCallOut.UpdateScreenData_Inside_SelectCase_TabName(ref sTabName, ref nodeScreenInfo, ref htContextItems);
				Show("UpdateScreenData_Inside_SelectCase_TabName", oNoValue, sTabName, nodeScreenInfo);
				oIlbo.UpdateScreenData(sTabName, nodeScreenInfo);
				Show("UpdateScreenData", oNoValue, sTabName, nodeScreenInfo);
				oCallOut.UpdateScreenData_End(ref sTabName, ref nodeScreenInfo, ref htContextItems);
				Show("UpdateScreenData_End", oNoValue, sTabName, nodeScreenInfo);
			}, ex => { oCallOut.UpdateScreenData_ErrHdlr(ref sTabName, ref nodeScreenInfo, ref htContextItems, ref ex); Show("UpdateScreenData_ErrHdlr", oNoValue, sTabName, nodeScreenInfo, ex.Message); });
			Event(() =>
			{
				// The GetTaskData callouts take no context table.
				oCallOut.GetTaskData_Start(ref sTabName, ref sTaskName, ref nodeScreenInfo);
				Show("GetTaskData_Start", oNoValue, sTabName, sTaskName, nodeScreenInfo);
				oIlbo.GetTaskData(sTabName, sTaskName, nodeScreenInfo);
				Show("GetTaskData", oNoValue, sTabName, sTaskName, nodeScreenInfo);
				oCallOut.GetTaskData_End(ref sTabName, ref sTaskName, ref nodeScreenInfo);
				Show("GetTaskData_End", oNoValue, sTabName, sTaskName, nodeScreenInfo);
			}, ex => { oCallOut.GetTaskData_ErrHdlr(ref sTabName, ref sTaskName, ref nodeScreenInfo, ref ex); Show("GetTaskData_ErrHdlr", oNoValue, sTabName, sTaskName, nodeScreenInfo, ex.Message); });
			Event(() =>
			{
				Show("GetDisplayURL_Start", oCallOut.GetDisplayURL_Start(ref sTabName), sTabName);
				Show("GetDisplayURL", oIlbo.GetDisplayURL(sTabName), sTabName);
				Show("GetDisplayURL_End", oCallOut.GetDisplayURL_End(ref sTabName), sTabName);
			}, ex => Show("GetDisplayURL_ErrHdlr", oCallOut.GetDisplayURL_ErrHdlr(ref sTabName, ref ex), sTabName, ex.Message));

			Event(() =>
			{
				oCallOut.SetContextValue_Start(ref sContextName, ref sContextValue, ref htContextItems);
				Show("SetContextValue_Start", oNoValue, sContextName, sContextValue);
				// The IContext here is the hook object itself, so this stores the value through
				// the hook's own implementation.
				ISMContext.SetContextValue(sContextName, sContextValue);
				Show("SetContextValue", oNoValue, sContextName, sContextValue);
				oCallOut.SetContextValue_End(ref sContextName, ref sContextValue, ref htContextItems);
				Show("SetContextValue_End", oNoValue, sContextName, sContextValue);
			}, ex => { oCallOut.SetContextValue_ErrHdlr(ref sContextName, ref sContextValue, ref htContextItems, ref ex); Show("SetContextValue_ErrHdlr", oNoValue, sContextName, sContextValue, ex.Message); });
			Event(() =>
			{
				Show("GetContextValue_Start", oCallOut.GetContextValue_Start(ref sContextName, ref htContextItems), sContextName);
				Show("GetContextValue", ISMContext.GetContextValue(sContextName), sContextName);
				Show("GetContextValue_End", oCallOut.GetContextValue_End(ref sContextName, ref htContextItems), sContextName);
			}, ex => Show("GetContextValue_ErrHdlr", oCallOut.GetContextValue_ErrHdlr(ref sContextName, ref htContextItems, ref ex), sContextName, ex.Message));

			Event(() =>
			{
				oCallOut.ResetControls_Start(ref htContextItems);
				Show("ResetControls_Start", oNoValue);
				oIlbo.ResetControls();
				Show("ResetControls", oNoValue);
				oCallOut.ResetControls_End(ref htContextItems);
				Show("ResetControls_End", oNoValue);
			}, ex => { oCallOut.ResetControls_ErrHdlr(ref htContextItems, ref ex); Show("ResetControls_ErrHdlr", oNoValue, ex.Message); });

			// A hook's catch block records its error this way before it rethrows.
			string sMethod = sName + " : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")";
			// Found by name through reflection because no interface declares it, so the hook needs
			// exactly one public method of this name. The description uses sLinkID, sDataItemName,
			// nInstance and sValue as they stand after all hooks have run.
			tHook.GetMethod("FillMessageObject").Invoke(oIlbo, new object[] { sMethod, "ILBO0007", sErrMessage });
			Show("FillMessageObject", oNoValue, sMethod, "ILBO0007", sErrMessage);
			// The cast holds because IMsg came from the SessionManager created above. Each entry
			// is a five-value array, printed in the order it was added.
			foreach (string[] sMessage in ((Message)IMsg).Messages)
			{
				Console.WriteLine("message: " + string.Join(", ", Array.ConvertAll(sMessage, Format)));
			}
			return 0;
		}

		/// <summary>
		/// Runs one screen event, and its error handler where the event throws.
		/// </summary>
		private static void Event(Action fnEvent, Action<Exception> fnErrHdlr)
		{
			// Catches any exception from the event. An exception from the error callout is not
			// caught here: in the nested service step it passes to the outer handler, and
			// otherwise it leaves Main.
			try
			{
				fnEvent();
			}
			catch (Exception ex)
			{
				fnErrHdlr(ex);
			}
		}

		/// <summary>
		/// Prints one call with its arguments and what came back, and hands the result on.
		/// </summary>
		private static object Show(string sCall, object oResult, params object[] oArgs)
		{
			// Called only after the call being shown has returned, so the arguments show their
			// values after that call. With no extra arguments it prints "()". Example:
			// Show("GetDataItem", "", "main_link", "custname", 1L) prints GetDataItem("main_link",
			// "custname", 1) -> "".
			Console.WriteLine(sCall + "(" + string.Join(", ", Array.ConvertAll(oArgs, Format)) + ") -> " + Format(oResult));
			return oResult;
		}

		private static string Format(object oValue)
		{
			// Checked first, by reference, so the marker prints as "done" and never as its type
			// name.
			if (oValue == oNoValue)
				return "done";
			if (oValue == null)
				return "null";
			// Strings are quoted without escaping, so an empty string shows as "" and can be told
			// apart from null.
			if (oValue is string)
				return "\"" + oValue + "\"";
			if (oValue is XmlNode)
				return ((XmlNode)oValue).OuterXml;
			// Booleans are lowercased, so true prints as "true" and not "True". Numbers and other
			// values use their own ToString.
			return oValue is bool ? oValue.ToString().ToLowerInvariant() : oValue.ToString();
		}
	}
}
