/*
 * Implements the screen object and callout interfaces for a profile screen, with every method
 * either doing nothing or returning a fixed default: null controls and variables, empty data items
 * and URLs, one instance per data item, and true for task, preprocessing and service steps. Most
 * methods put their body in a try block whose catch records a message, a method label and an ILBO
 * code through FillMessageObject, then rethrows a new exception. FillMessageObject finds the
 * message store through the session manager kept in the current HTTP session. The PerformTask
 * callouts instead record the message and return false, and the Constructor callouts rethrow
 * without recording anything. No fields are kept, so the methods can be called in any order.
 */
using System;
using System.Collections;
using Ramco.VW.RT.Web.Core;
using Ramco.VW.RT.Web.Controls;
using System.Xml;
using Plf.Ramco.WebCallout.Interface;
namespace App.ScreenEvents
{
		/// <summary>
		/// Holds no state. Each interface method and its callouts share one ILBO code in
		/// FillMessageObject, so GetDataItem and GetDataItem_Start, _End and _ErrHdlr all report
		/// ILBO0005.
		/// </summary>
		public class ProfileIlboHandler:IILBO,IContext,IIlboCallOut
		{
		#region Implementation of IILBO

		/// <summary>
		/// Returns null for every control ID, so a caller looking up a control on this screen never
		/// gets a control object back.
		/// </summary>
		public IControl GetControl(string sControlID)
		{
			try
			{
				return null;
			}
			catch(Exception exx)
			{
				// Messages from the interface methods carry the prefix ep_ui_prf, while the
				// callout methods further down use the class name. The new exception keeps the
				// caught message and holds the caught exception as its InnerException.
				FillMessageObject("ep_ui_prf : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004",exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}
        
		/// <summary>
		/// Returns an empty string for every link, data item and instance. Nothing is stored, so
		/// values passed to SetDataItem are not read back here.
		/// </summary>
		public string GetDataItem(string sLinkID, string sDataItemName, long nInstance)
		{
			try
			{
				return "";
			}
			catch(Exception exx)
			{
				// In C# a null string concatenates as empty text, so a null sLinkID or
				// sDataItemName still produces a message, with empty quotes in its place.
				FillMessageObject("ep_ui_prf : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance +")", "ILBO0005",exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}

		/// <summary>
		/// Accepts the value and discards it; sValue is used only in the message text of the catch.
		/// </summary>
		public void SetDataItem(string sLinkID, string sDataItemName, long nInstance, string sValue)
		{
			try
			{
				return;
			}
			catch(Exception exx)
			{
				FillMessageObject("ep_ui_prf : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance +", sValue = \"" + sValue +"\")", "ILBO0007",exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}


		/// <summary>
		/// The try block is empty, so the method returns without reading or changing
		/// nodeScreenInfo.
		/// </summary>
		public void UpdateScreenData(string sTabName, XmlNode nodeScreenInfo)
		{
			try
			{
			}
			catch(Exception exx)
			{
				// The message text reads nodeScreenInfo.OuterXml, so nodeScreenInfo must be
				// non-null for it to be built.
				FillMessageObject("ep_ui_prf : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010",exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}

		/// <summary>
		/// Returns null for any variable name.
		/// </summary>
		public IGlobalVariable GetVariable(string sVariable)
		{
			try
			{
				return null;
			}
			catch(Exception exx)
			{
				FillMessageObject("ep_ui_prf : GetVariable(sVariable = \"" + sVariable + "\")", "ILBO0008",exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}

		/// <summary>
		/// Returns true for every control and event and leaves sTargetURL empty, so the caller gets
		/// no navigation target.
		/// </summary>
		public bool PerformTask(string sControlID, string sEventName, string sEventDetails, out string sTargetURL)
		{
			// Assigned before the try because an out parameter must be set on every path that
			// returns normally.
			sTargetURL = "";
			try
			{
				return true;
			}
			catch(Exception exx)
			{
				FillMessageObject("ep_ui_prf : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009",exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}

		/// <summary>
		/// Reports exactly one instance for each data item, which matches GetDataItem answering
		/// every instance with an empty string.
		/// </summary>
		public long GetDataItemInstances(string sLinkID, string sDataItemName)
		{
			try
			{
				return 1;
			}
			catch(Exception exx)
			{
				FillMessageObject("ep_ui_prf : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006",exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}  
     
		/// <summary>
		/// PreProcess1, PreProcess2 and PreProcess3 each return true. They differ only in the code
		/// recorded on failure: ILBO0011, ILBO0012 and ILBO0013.
		/// </summary>
		public bool PreProcess1()
		{
			try
			{
				return true;
			}
			catch(Exception exx)
			{
				FillMessageObject("ep_ui_prf : PreProcess1()", "ILBO0011",exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}

		public bool PreProcess2()
		{
			try
			{
				return true;
			}
			catch(Exception exx)
			{
				FillMessageObject("ep_ui_prf : PreProcess2()", "ILBO0012",exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}

		public bool PreProcess3()
		{
			try
			{
				return true;
			}
			catch(Exception exx)
			{
				FillMessageObject("ep_ui_prf : PreProcess3()", "ILBO0013",exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}


		/// <summary>
		/// Does nothing. A failure here would be recorded under ILBO0002, the same code the
		/// ResetControls callouts use.
		/// </summary>
		public void ResetControls()
		{
			try
			{
				return;
			}
			catch(Exception exx)
			{
				FillMessageObject("ep_ui_prf : ResetControls()", "ILBO0002",exx.Message);
				throw new Exception(exx.Message, exx);
			}
        }

		/// <summary>
		/// The try block is empty, so nodeScreenInfo is returned to the caller exactly as it came
		/// in.
		/// </summary>
		public void GetScreenData(string sTabName, XmlNode nodeScreenInfo)
		{
			try
			{
			}
			catch(Exception exx)
			{
				FillMessageObject("ep_ui_prf : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016",exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}

        
		/// <summary>
		/// Like GetScreenData, this leaves the node untouched whatever the tab and task names are.
		/// Its failure code is ILBO0017.
		/// </summary>
		public void GetTaskData(string sTabName, string sTaskName, XmlNode nodeScreenInfo )
		{
			try
			{
			}
			catch(Exception exx)
			{
				FillMessageObject("ep_ui_prf : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017",exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}

		/// <summary>
		/// Returns an empty URL for every tab name.
		/// </summary>
		public string GetDisplayURL(string sTabName)
		{
			try
			{
				return "";
			}
			catch(Exception exx)
			{
				FillMessageObject("ep_ui_prf : GetDisplayURL(sTabName = \"" + sTabName +"\")", "ILBO0018",exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}

		/// <summary>
		/// Discards the context value, so GetContextValue does not return what was set here.
		/// </summary>
		public void SetContextValue(string sContextName, object sContextValue)
		{
			try
			{
				return;
			}
			catch(Exception exx)
			{
				// sContextValue is an object, so the concatenation uses its ToString text, or
				// empty text when it is null. Unlike the string parameters, it is not wrapped in
				// quotes.
				FillMessageObject("ep_ui_prf : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue +")", "ILBO0015",exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}

		/// <summary>
		/// Returns a boxed bool true for every context name, whereas GetContextValue_Start and _End
		/// return null. A caller must expect a bool from this method.
		/// </summary>
		public object GetContextValue(string sContextName)
		{
			try
			{
				return true;
			}
			catch(Exception exx)
			{
				FillMessageObject("ep_ui_prf : GetContextValue(sContextName = \"" + sContextName +"\")", "ILBO0014",exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}
        #endregion

		#region Implementation of IIlboCallOut

		/// <summary>
		/// The four Constructor callouts return true. Unlike the other hooks, they rethrow without
		/// calling FillMessageObject, so a failure in them leaves no entry in the session's message
		/// store.
		/// </summary>
		public bool Constructor_Start(ref System.Collections.Hashtable htContextItems)
		{
			try
			{
				return true;
			}
			catch(Exception e)
			{
				throw new Exception(e.Message,e);
			}
		}

		/// <summary>
		/// htContextItems is passed by ref, so a hook could replace the table; this one returns
		/// true and leaves the table as it was received.
		/// </summary>
		public bool Constructor_After_AddViewInfo(ref System.Collections.Hashtable htContextItems)
		{
			try
			{
				return true;
			}
			catch(Exception e)
			{
				throw new Exception(e.Message,e);
			}
		}

		/// <summary>
		/// Returns true and does not touch the context table.
		/// </summary>
		public bool Constructor_After_InitializeControls(ref System.Collections.Hashtable htContextItems)
		{
			try
			{
				return true;
			}
			catch(Exception e)
			{
				throw new Exception(e.Message,e);
			}
		}

		/// <summary>
		/// Last of the Constructor callouts; it returns true like the three before it.
		/// </summary>
		public bool Constructor_End(ref System.Collections.Hashtable htContextItems)
		{
			try
			{
				return true;
			}
			catch(Exception e)
			{
				throw new Exception(e.Message,e);
			}
		}

		/// <summary>
		/// All three InitializeControls hooks report under ILBO0001 with the same label,
		/// InitializeControls(), so a recorded message does not say which hook failed.
		/// </summary>
		public void InitializeControls_Start(ref System.Collections.Hashtable htContextItems)
		{
			try
			{
				return;
			}
			catch(Exception exx)
			{
				FillMessageObject("ProfileIlboHandler : InitializeControls()", "ILBO0001",exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}

		public void InitializeControls_End(ref System.Collections.Hashtable htContextItems)
		{
			try
			{
				return;
			}
			catch(Exception exx)
			{
				FillMessageObject("ProfileIlboHandler : InitializeControls()", "ILBO0001",exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}

		/// <summary>
		/// Receives the exception by ref and leaves it unchanged. The catch variable is named e
		/// because a local cannot reuse the name of the exx parameter.
		/// </summary>
		public void InitializeControls_ErrHdlr(ref System.Collections.Hashtable htContextItems,ref System.Exception exx)
		{
			try
			{
				return;
			}
			catch(Exception e)
			{
				FillMessageObject("ProfileIlboHandler : InitializeControls()", "ILBO0001",e.Message);
				throw new Exception(e.Message, e);
			}
		}

		/// <summary>
		/// Like the other Start and End hooks, this does nothing and reports under the code of the
		/// matching interface method, here ILBO0002.
		/// </summary>
		public void ResetControls_Start(ref System.Collections.Hashtable htContextItems)
		{
			try
			{
				return;
			}
			catch(Exception exx)
			{
				FillMessageObject("ProfileIlboHandler : ResetControls()", "ILBO0002",exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}
		public void ResetControls_End(ref System.Collections.Hashtable htContextItems)
		{
			try
			{
				return;
			}
			catch(Exception exx)
			{
				FillMessageObject("ProfileIlboHandler : ResetControls()", "ILBO0002",exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}
		/// <summary>
		/// Ignores the exception it receives; its own failures are recorded under ILBO0002, as in
		/// ResetControls_Start.
		/// </summary>
		public void ResetControls_ErrHdlr(ref System.Collections.Hashtable htContextItems,ref System.Exception exx)
		{
			try
			{
				return;
			}
			catch(Exception e)
			{
				FillMessageObject("ProfileIlboHandler : ResetControls()", "ILBO0002",e.Message);
				throw new Exception(e.Message, e);
			}
		}

		/// <summary>
		/// The AddViewInfo hooks report under ILBO0003. The later ones also receive the session
		/// manager and the context by ref, and these bodies use neither.
		/// </summary>
		public void AddViewInfo_Start(ref System.Collections.Hashtable htContextItems)
		{
			try
			{
				return;
			}
			catch(Exception exx)
			{
				FillMessageObject("ProfileIlboHandler : AddViewInfo()", "ILBO0003",exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}
		/// <summary>
		/// The try block is empty, so ISManager and ISMContext stay as they were passed.
		/// </summary>
		public void AddViewInfo_After_Context(ref System.Collections.Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext)
		{
			try
			{
			}
			catch(Exception exx)
			{
				FillMessageObject("ProfileIlboHandler : AddViewInfo()", "ILBO0003",exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}
		public void AddViewInfo_End(ref System.Collections.Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext)
		{
			try
			{
				return;
			}
			catch(Exception exx)
			{
				FillMessageObject("ProfileIlboHandler : AddViewInfo()", "ILBO0003",exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}
		/// <summary>
		/// Leaves the exception, the session manager and the context unchanged and simply returns.
		/// </summary>
		public void AddViewInfo_ErrHdlr(ref System.Collections.Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext,ref System.Exception exx)
		{
			try
			{
				return;
			}
			catch(Exception e)
			{
				FillMessageObject("ProfileIlboHandler : AddViewInfo()", "ILBO0003",e.Message);
				throw new Exception(e.Message, e);
			}
		}

		/// <summary>
		/// Returns null, as GetControl does; GetControl_End and GetControl_ErrHdlr also return
		/// null.
		/// </summary>
		public IControl GetControl_Start(ref System.Collections.Hashtable htContextItems, ref string sControlID)
		{
			try
			{
				return null;
			}
			catch(Exception exx)
			{
				FillMessageObject("ProfileIlboHandler : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004",exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}
		public IControl GetControl_End(ref System.Collections.Hashtable htContextItems, ref string sControlID)
		{
			try
			{
				return null;
			}
			catch(Exception exx)
			{
				FillMessageObject("ProfileIlboHandler : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004",exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}
		public IControl GetControl_ErrHdlr(ref System.Collections.Hashtable htContextItems, ref string sControlID,ref System.Exception exx)
		{
			try
			{
				return null;
			}
			catch(Exception e)
			{
				FillMessageObject("ProfileIlboHandler : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004",e.Message);
				throw new Exception(e.Message, e);
			}
		}

		/// <summary>
		/// sLinkID, sDataItemName and nInstance come by ref, so a hook could redirect the lookup.
		/// This one returns an empty string and changes none of them.
		/// </summary>
		public string GetDataItem_Start(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref System.Collections.Hashtable htContextItems)
		{
			try
			{
				return "";
			}
			catch(Exception exx)
			{
				FillMessageObject("ProfileIlboHandler : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance +")", "ILBO0005",exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}
		public string GetDataItem_End(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref System.Collections.Hashtable htContextItems)
		{
			try
			{
				return "";
			}
			catch(Exception exx)
			{
				FillMessageObject("ProfileIlboHandler : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance +")", "ILBO0005",exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}
		/// <summary>
		/// Returns an empty string for the failed lookup and ignores exx.
		/// </summary>
		public string GetDataItem_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref System.Collections.Hashtable htContextItems, ref System.Exception exx)
		{
			try
			{
				return "";
			}
			catch(Exception e)
			{
				FillMessageObject("ProfileIlboHandler : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance +")", "ILBO0005",e.Message);
				throw new Exception(e.Message, e);
			}
		}

		/// <summary>
		/// Returns 1 like GetDataItemInstances; the _End and _ErrHdlr hooks below also return 1.
		/// </summary>
		public long GetDataItemInstances_Start(ref string sLinkID, ref string sDataItemName, ref System.Collections.Hashtable htContextItems)
		{
			try
			{
				return 1;
			}
			catch(Exception exx)
			{
				FillMessageObject("ProfileIlboHandler : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006",exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}
		public long GetDataItemInstances_End(ref string sLinkID, ref string sDataItemName, ref System.Collections.Hashtable htContextItems)
		{
			try
			{
				return 1;
			}
			catch(Exception exx)
			{
				FillMessageObject("ProfileIlboHandler : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006",exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}
		public long GetDataItemInstances_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref System.Collections.Hashtable htContextItems, ref System.Exception exx)
		{
			try
			{
				return 1;
			}
			catch(Exception e)
			{
				FillMessageObject("ProfileIlboHandler : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006",e.Message);
				throw new Exception(e.Message, e);
			}
		}

		/// <summary>
		/// sValue arrives by ref but is not changed, so the value passes through unaltered.
		/// </summary>
		public void SetDataItem_Start(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref System.Collections.Hashtable htContextItems)
		{
			try
			{
				return;
			}
			catch(Exception exx)
			{
                FillMessageObject("ProfileIlboHandler : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance +", sValue = \"" + sValue +"\")", "ILBO0007",exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}
		public void SetDataItem_End(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref System.Collections.Hashtable htContextItems)
		{
			try
			{
				return;
			}
			catch(Exception exx)
			{
                FillMessageObject("ProfileIlboHandler : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance +", sValue = \"" + sValue +"\")", "ILBO0007",exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}
		/// <summary>
		/// Here the incoming exception is named ex, which leaves the name exx free for the catch
		/// variable.
		/// </summary>
		public void SetDataItem_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref System.Collections.Hashtable htContextItems, ref System.Exception ex)
		{
			try
			{
				return;
			}
			catch(Exception exx)
			{
                FillMessageObject("ProfileIlboHandler : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance +", sValue = \"" + sValue +"\")", "ILBO0007",exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}

		/// <summary>
		/// Overloads GetVariable with ref parameters. C# tells the two overloads apart by the extra
		/// Hashtable and the ref modifiers, and both return null.
		/// </summary>
		public IGlobalVariable GetVariable(ref string sVariable, ref System.Collections.Hashtable htContextItems)
		{
			try
			{
				return null;
			}
			catch(Exception exx)
			{
				FillMessageObject("ProfileIlboHandler : GetVariable(sVariable = \"" + sVariable + "\")", "ILBO0008",exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}

		/// <summary>
		/// Unlike the other hooks, the PerformTask callouts record the message under ILBO0009 and
		/// return false instead of rethrowing. The caller learns of a failure only through the
		/// false result and the stored message.
		/// </summary>
		public bool PerformTask_Start(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref System.Collections.Hashtable htContextItems)
		{
			// Assigned before the try so the out parameter is already set on both the normal true
			// path and the false path in the catch.
			sTargetURL="";
			try
			{
				return true;
			}
			catch(Exception exx)
			{
				FillMessageObject("ProfileIlboHandler : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009",exx.Message);
				return false;
			}
		}
		/// <summary>
		/// Receives the context, session manager, message object, launcher and data broker by ref,
		/// uses none of them, and returns true.
		/// </summary>
		public bool PerformTask_After_Context(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref System.Collections.Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler,ref IDataBroker IDBroker)
		{
			sTargetURL="";
			try
			{
				return true;
			}
			catch(Exception exx)
			{
				FillMessageObject("ProfileIlboHandler : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009",exx.Message);
				return false;
			}
		}
		public bool PerformTask_Before_ExecuteService(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref System.Collections.Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler,ref IDataBroker IDBroker)
		{
			sTargetURL="";
			try
			{
				return true;
			}
			catch(Exception exx)
			{
				FillMessageObject("ProfileIlboHandler : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009",exx.Message);
				return false;
			}
		}
		/// <summary>
		/// bServiceResult is passed by ref and never read, so the hook returns true whether or not
		/// the service call succeeded.
		/// </summary>
		public bool PerformTask_After_ExecuteService(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref System.Collections.Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler,ref IDataBroker IDBroker,ref bool bServiceResult)
		{
			sTargetURL="";
			try
			{
				return true;
			}
			catch(Exception exx)
			{
				FillMessageObject("ProfileIlboHandler : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009",exx.Message);
				return false;
			}
		}
		/// <summary>
		/// Like PerformTask_After_ExecuteService, this returns true and leaves bServiceResult and
		/// the other ref arguments unchanged.
		/// </summary>
		public bool PerformTask_End(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref System.Collections.Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler,ref IDataBroker IDBroker,ref bool bServiceResult)
		{
			sTargetURL="";
			try
			{
				return true;
			}
			catch(Exception exx)
			{
				FillMessageObject("ProfileIlboHandler : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009",exx.Message);
				return false;
			}
		}
		/// <summary>
		/// Returns true even though it is handed the exception ex, which it leaves unchanged.
		/// </summary>
		public bool PerformTask_ErrHdlr(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref System.Collections.Hashtable htContextItems, ref System.Exception ex)
		{
			sTargetURL="";
			try
			{
				return true;
			}
			catch(Exception exx)
			{
				FillMessageObject("ProfileIlboHandler : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009",exx.Message);
				return false;
			}
		}

		/// <summary>
		/// nodeScreenInfo is passed by ref, so a hook could swap in another node; this one returns
		/// without touching it.
		/// </summary>
		public void UpdateScreenData_Start(ref string sTabName, ref XmlNode nodeScreenInfo, ref System.Collections.Hashtable htContextItems)
		{
			try
			{
				return;
			}
			catch(Exception exx)
			{
				FillMessageObject("ProfileIlboHandler : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010",exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}
		/// <summary>
		/// Does nothing for any tab name. Failures would be recorded under ILBO0010, like the other
		/// UpdateScreenData hooks.
		/// </summary>
		public void UpdateScreenData_Inside_SelectCase_TabName(ref string sTabName, ref XmlNode nodeScreenInfo, ref System.Collections.Hashtable htContextItems)
		{
			try
			{
				return;
			}
			catch(Exception exx)
			{
				FillMessageObject("ProfileIlboHandler : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010",exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}
		public void UpdateScreenData_End(ref string sTabName, ref XmlNode nodeScreenInfo, ref System.Collections.Hashtable htContextItems)
		{
			try
			{
				return;
			}
			catch(Exception exx)
			{
				FillMessageObject("ProfileIlboHandler : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010",exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}
		/// <summary>
		/// Leaves ex and nodeScreenInfo unchanged and simply returns.
		/// </summary>
		public void UpdateScreenData_ErrHdlr(ref string sTabName, ref XmlNode nodeScreenInfo, ref System.Collections.Hashtable htContextItems,ref System.Exception ex)
		{
			try
			{
 				return;
			}
			catch(Exception exx)
			{
				FillMessageObject("ProfileIlboHandler : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010",exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}

		/// <summary>
		/// Returns true; PreProcess1_End and PreProcess1_ErrHdlr also return true and report under
		/// ILBO0011.
		/// </summary>
		public bool PreProcess1_Start(ref System.Collections.Hashtable htContextItems)
		{
			try
			{
				return true;
			}
			catch(Exception exx)
			{
				FillMessageObject("ProfileIlboHandler : PreProcess1()", "ILBO0011",exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}
		public bool PreProcess1_End(ref System.Collections.Hashtable htContextItems)
		{
			try
			{
				return true;
			}
			catch(Exception exx)
			{
				FillMessageObject("ProfileIlboHandler : PreProcess1()", "ILBO0011",exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}
		public bool PreProcess1_ErrHdlr(ref System.Collections.Hashtable htContextItems,ref System.Exception ex)
		{
			try
			{
				return true;
			}
			catch(Exception exx)
			{
				FillMessageObject("ProfileIlboHandler : PreProcess1()", "ILBO0011",exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}

		/// <summary>
		/// First of the PreProcess2 hooks. This group includes an After_ExecuteService stage that
		/// the PreProcess1 hooks lack.
		/// </summary>
		public bool PreProcess2_Start(ref System.Collections.Hashtable htContextItems)
		{
			try
			{
				return true;
			}
			catch(Exception exx)
			{
				FillMessageObject("ProfileIlboHandler : PreProcess2()", "ILBO0012",exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}

		/// <summary>
		/// Messages from this hook are recorded under PreProcess2's text and code ILBO0012.
		/// </summary>
		public bool PreProcess2_After_ExecuteService(ref System.Collections.Hashtable htContextItems)
		{
			try
			{
				return true;
			}
			catch(Exception exx)
			{
				FillMessageObject("ProfileIlboHandler : PreProcess2()", "ILBO0012",exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}

		public bool PreProcess2_End(ref System.Collections.Hashtable htContextItems)
		{
			try
			{
				return true;
			}
			catch(Exception exx)
			{
				FillMessageObject("ProfileIlboHandler : PreProcess2()", "ILBO0012",exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}
		/// <summary>
		/// Returns true and ignores ex, so a PreProcess2 failure passed in here is not turned into
		/// a false result.
		/// </summary>
		public bool PreProcess2_ErrHdlr(ref System.Collections.Hashtable htContextItems,ref System.Exception ex)
		{
			try
			{
				return true;
			}
			catch(Exception exx)
			{
				FillMessageObject("ProfileIlboHandler : PreProcess2()", "ILBO0012",exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}

		/// <summary>
		/// First of the PreProcess3 hooks, built the same way as the PreProcess2 group and
		/// reporting under ILBO0013.
		/// </summary>
		public bool PreProcess3_Start(ref System.Collections.Hashtable htContextItems)
		{
			try
			{
				return true;
			}
			catch(Exception exx)
			{
				FillMessageObject("ProfileIlboHandler : PreProcess3()", "ILBO0013",exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}

		/// <summary>
		/// Messages from this hook are recorded under PreProcess3's text and code ILBO0013.
		/// </summary>
		public bool PreProcess3_After_ExecuteService(ref System.Collections.Hashtable htContextItems)
		{
			try
			{
				return true;
			}
			catch(Exception exx)
			{
				FillMessageObject("ProfileIlboHandler : PreProcess3()", "ILBO0013",exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}

		public bool PreProcess3_End(ref System.Collections.Hashtable htContextItems)
		{
			try
			{
				return true;
			}
			catch(Exception exx)
			{
				FillMessageObject("ProfileIlboHandler : PreProcess3()", "ILBO0013",exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}
		/// <summary>
		/// Returns true whatever exception it receives.
		/// </summary>
		public bool PreProcess3_ErrHdlr(ref System.Collections.Hashtable htContextItems,ref System.Exception ex)
		{
			try
			{
				return true;
			}
			catch(Exception exx)
			{
				FillMessageObject("ProfileIlboHandler : PreProcess3()", "ILBO0013",exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}

		/// <summary>
		/// Returns null, so unlike GetContextValue it gives no value for any name.
		/// </summary>
		public object GetContextValue_Start(ref string sContextName, ref System.Collections.Hashtable htContextItems)
		{
			try
			{
				return null;
			}
			catch(Exception exx)
			{
				FillMessageObject("ProfileIlboHandler : GetContextValue(sContextName = \"" + sContextName +"\")", "ILBO0014",exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}
		public object GetContextValue_End(ref string sContextName, ref System.Collections.Hashtable htContextItems)
		{
			try
			{
				return null;
			}
			catch(Exception exx)
			{
				FillMessageObject("ProfileIlboHandler : GetContextValue(sContextName = \"" + sContextName +"\")", "ILBO0014",exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}
		/// <summary>
		/// Returns null and leaves ex unchanged.
		/// </summary>
		public object GetContextValue_ErrHdlr(ref string sContextName, ref System.Collections.Hashtable htContextItems,ref System.Exception ex)
		{
			try
			{
				return null;
			}
			catch(Exception exx)
			{
				FillMessageObject("ProfileIlboHandler : GetContextValue(sContextName = \"" + sContextName +"\")", "ILBO0014",exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}

		/// <summary>
		/// sContextValue arrives by ref as an object and is left unchanged.
		/// </summary>
		public void SetContextValue_Start(ref string sContextName, ref object sContextValue, ref System.Collections.Hashtable htContextItems)
		{
			try
			{
				return;
			}
			catch(Exception exx)
			{
				FillMessageObject("ProfileIlboHandler : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue +")", "ILBO0015",exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}
		public void SetContextValue_End(ref string sContextName, ref object sContextValue, ref System.Collections.Hashtable htContextItems)
		{
			try
			{
				return;
			}
			catch(Exception exx)
			{
				FillMessageObject("ProfileIlboHandler : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue +")", "ILBO0015",exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}
		public void SetContextValue_ErrHdlr(ref string sContextName, ref object sContextValue, ref System.Collections.Hashtable htContextItems,ref System.Exception ex)
		{
			try
			{
				return;
			}
			catch(Exception exx)
			{
				FillMessageObject("ProfileIlboHandler : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue +")", "ILBO0015",exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}

		/// <summary>
		/// Returns at once and leaves the node, the tab name and the context table as passed.
		/// </summary>
		public void GetScreenData_Start(ref string sTabName, ref XmlNode nodeScreenInfo, ref System.Collections.Hashtable htContextItems)
		{
			try
			{
				return;
			}
			catch(Exception exx)
			{
				FillMessageObject("ProfileIlboHandler : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016",exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}
		public void GetScreenData_End(ref string sTabName, ref XmlNode nodeScreenInfo, ref System.Collections.Hashtable htContextItems)
		{
			try
			{
				return;
			}
			catch(Exception exx)
			{
				FillMessageObject("ProfileIlboHandler : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016",exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}
		public void GetScreenData_ErrHdlr(ref string sTabName, ref XmlNode nodeScreenInfo, ref System.Collections.Hashtable htContextItems,ref System.Exception ex)
		{
			try
			{
				return;
			}
			catch(Exception exx)
			{
				FillMessageObject("ProfileIlboHandler : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016",exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}

		/// <summary>
		/// Unlike most hooks, the GetTaskData hooks take no context table. The try block here is
		/// empty.
		/// </summary>
		public void GetTaskData_Start(ref string sTabName, ref string sTaskName, ref XmlNode nodeScreenInfo)
		{
			try
			{
			}
			catch(Exception exx)
			{
				FillMessageObject("ProfileIlboHandler : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017",exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}
		public void GetTaskData_End(ref string sTabName, ref string sTaskName, ref XmlNode nodeScreenInfo)
		{
			try
			{
			}
			catch(Exception exx)
			{
				FillMessageObject("ProfileIlboHandler : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017",exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}
		public void GetTaskData_ErrHdlr(ref string sTabName, ref string sTaskName, ref XmlNode nodeScreenInfo,ref System.Exception ex)
		{
			try
			{
			}
			catch(Exception exx)
			{
				FillMessageObject("ProfileIlboHandler : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017",exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}

		/// <summary>
		/// Returns an empty URL. The _End and _ErrHdlr hooks do the same and take only the tab
		/// name, plus the exception for _ErrHdlr.
		/// </summary>
		public string GetDisplayURL_Start(ref string sTabName)
		{
			try
			{
				return "";
			}
			catch(Exception exx)
			{
				FillMessageObject("ProfileIlboHandler : GetDisplayURL(sTabName = \"" + sTabName +"\")", "ILBO0018",exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}
		public string GetDisplayURL_End(ref string sTabName)
		{
			try
			{
				return "";
			}
			catch(Exception exx)
			{
				FillMessageObject("ProfileIlboHandler : GetDisplayURL(sTabName = \"" + sTabName +"\")", "ILBO0018",exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}
		public string GetDisplayURL_ErrHdlr(ref string sTabName, ref System.Exception ex)
		{
			try
			{
				return "";
			}
			catch(Exception exx)
			{
				FillMessageObject("ProfileIlboHandler : GetDisplayURL(sTabName = \"" + sTabName +"\")", "ILBO0018",exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}

		/// <summary>
		/// The ExecuteService hooks return true for any service name and report under ILBO0019. No
		/// interface method in this class uses that code.
		/// </summary>
		public bool ExecuteService_Start(ref string sServiceName)
		{
			try
			{
				return true;
			}
			catch(Exception exx)
			{
				FillMessageObject("ProfileIlboHandler : ExecuteService(sServiceName = \"" + sServiceName +"\")", "ILBO0019",exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}
		public bool ExecuteService_End(ref string sServiceName)
		{
			try
			{
				return true;
			}
			catch(Exception exx)
			{
				FillMessageObject("ProfileIlboHandler : ExecuteService(sServiceName = \"" + sServiceName +"\")", "ILBO0019",exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}
		public bool ExecuteService_ErrHdlr(ref string sServiceName, ref System.Exception ex)
		{
			try
			{
				return true;
			}
			catch(Exception exx)
			{
				FillMessageObject("ProfileIlboHandler : ExecuteService(sServiceName = \"" + sServiceName +"\")", "ILBO0019",exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}

		/// <summary>
		/// Adds one entry to the message object of the session manager stored in the current HTTP
		/// session under the key SessionManager. It passes the error code, the error text, the
		/// method label, an empty string and the value 5.
		/// </summary>
		public void FillMessageObject(string sMethod, string sErrNumber, string sErrMessage)
		{
			try
			{
				// This line throws when there is no current HTTP context, no session, no
				// SessionManager entry, or an entry of another type. The empty catch below
				// swallows that, so the caller still goes on to its own rethrow or return.
				ISessionManager sMgr = (ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"];
				IMessage msg = sMgr.GetMessageObject();
				msg.AddMessage(sErrNumber, sErrMessage, sMethod, string.Empty, "5");
			}
			catch(Exception)
			{
			}
		}


        
		#endregion
	}
}
