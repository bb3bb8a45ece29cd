/*
 * Implements the IILBO, IContext and IIlboCallOut interfaces with methods that, as shown, return
 * fixed defaults: null controls, variables and context values, empty strings, an instance count of
 * 1, and true for the boolean steps. The members fall into two groups: the direct interface
 * members, and families with _Start, _After_..., _End and _ErrHdlr suffixes that take the same
 * arguments by ref, plus a context Hashtable, and share one ILBO error code per family. Most catch
 * blocks report through FillMessageObject and then throw a wrapping Exception. The PerformTask
 * steps report and return false instead, and the Constructor steps rethrow without reporting.
 * FillMessageObject is the only member that reaches shared state: the message object of the
 * session manager stored in the HTTP session.
 */
using System;
using System.Collections;
using System.Web;
using System.Xml;

using Ramco.VW.RT.Web.Core;
using Ramco.VW.RT.Web.Controls;
using Plf.Ramco.WebCallout.Interface;

namespace App.ScreenEvents
{
	/// <summary>
	/// Declares no fields, so the only state any method reaches is the session entry read in
	/// FillMessageObject.
	/// </summary>
	public class ScreenEventHandler : IILBO, IContext, IIlboCallOut
	{
		/// <summary>
		/// Returns null for every sControlID, so a caller that uses the result as a control has to
		/// handle null itself.
		/// </summary>
		public IControl GetControl( string sControlID )
		{
			try
			{
			}
			catch ( Exception exx)
			{
				// The method text quotes the argument. For example, an ID of btnSave gives
				// ep_ui_prf : GetControl(sControlID = "btnSave"). A null ID concatenates as
				// nothing and gives sControlID = "".
				FillMessageObject( "ep_ui_prf : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", exx.Message );
				// The caught exception becomes InnerException, but callers receive a plain
				// System.Exception. A catch for a narrower type above this call no longer matches,
				// and the original stack trace survives only on the inner exception.
				throw new Exception(exx.Message,exx);
			}

			// Reached whenever the try block completes, so null is the normal result rather than
			// an error signal.
			return null;
		}

		/// <summary>
		/// nInstance selects one occurrence of the data item within the link. This method reads
		/// nothing and returns the empty string for any combination.
		/// </summary>
		public string GetDataItem( string sLinkID, string sDataItemName, long nInstance )
		{
			try
			{
			}
			catch ( Exception exx)
			{
				// The long nInstance is appended with its default text form. For example, L1, qty
				// and 3 give GetDataItem(sLinkID = "L1", sDataItemName = "qty", nInstance = 3),
				// with no quotes around the number.
				FillMessageObject( "ep_ui_prf : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", exx.Message );
				throw new Exception(exx.Message,exx);
			}

			// The empty string, not null, lets callers test the length without a null check.
			return "";
		}

		/// <summary>
		/// Accepts any value and stores nothing, so a later GetDataItem for the same link, item and
		/// instance still returns the empty string.
		/// </summary>
		public void SetDataItem( string sLinkID, string sDataItemName, long nInstance, string sValue )
		{
			try
			{
			}
			catch ( Exception exx)
			{
				// sValue is copied into the report text as given, so whatever the caller tried to
				// write also appears in the session message.
				FillMessageObject( "ep_ui_prf : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", exx.Message );
				throw new Exception(exx.Message,exx);
			}
		}

		/// <summary>
		/// Takes the tab name and a screen-info XML node and leaves the node unchanged.
		/// </summary>
		public void UpdateScreenData( string sTabName, XmlNode nodeScreenInfo )
		{
			try
			{
			}
			catch ( Exception exx)
			{
				// OuterXml is read inside the catch. If nodeScreenInfo is null, that read throws
				// NullReferenceException from the handler, which leaves before FillMessageObject
				// runs and replaces the exception being handled.
				FillMessageObject( "ep_ui_prf : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", exx.Message );
				throw new Exception(exx.Message,exx);
			}
		}

		/// <summary>
		/// Returns null for any variable name. The ref overload further down is a separate method,
		/// chosen by its second parameter.
		/// </summary>
		public IGlobalVariable GetVariable( string sVariable )
		{
			try
			{
			}
			catch ( Exception exx)
			{
				// Uses code ILBO0008, the same code as the ref GetVariable overload, so reports
				// from the two cannot be told apart by code.
				FillMessageObject( "ep_ui_prf : GetVariable(sVariable = \"" + sVariable + "\")", "ILBO0008", exx.Message );
				throw new Exception(exx.Message,exx);
			}

			return null;
		}

		/// <summary>
		/// Reports its outcome twice: the bool result and the out URL. As shown, these are always
		/// true and the empty string.
		/// </summary>
		public bool PerformTask( string sControlID, string sEventName, string sEventDetails, out string sTargetURL )
		{
			// An out parameter has to be assigned on every exit path, so it is set before the try.
			// The exception path through the catch then also leaves it empty.
			sTargetURL = "";
			try
			{
			}
			catch ( Exception exx)
			{
				// Unlike the PerformTask_ step methods below, this direct member rethrows rather
				// than returning false.
				FillMessageObject( "ep_ui_prf : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", exx.Message );
				throw new Exception(exx.Message,exx);
			}

			// Returns true together with an empty sTargetURL. A caller that checks only the bool
			// sees success without a target.
			return true;
		}

		/// <summary>
		/// The count ignores both arguments.
		/// </summary>
		public long GetDataItemInstances( string sLinkID, string sDataItemName )
		{
			try
			{
			}
			catch ( Exception exx)
			{
				// Uses code ILBO0006, shared with the GetDataItemInstances_ step methods.
				FillMessageObject( "ep_ui_prf : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", exx.Message );
				throw new Exception(exx.Message,exx);
			}

			// One instance is reported for every link and item, so a caller looping over the count
			// makes exactly one pass.
			return 1;
		}

		/// <summary>
		/// PreProcess1, PreProcess2 and PreProcess3 have the same shape and differ only in their
		/// method text and error codes, ILBO0011 to ILBO0013.
		/// </summary>
		public bool PreProcess1()
		{
			try
			{
			}
			catch ( Exception exx)
			{
				// The method text has no arguments because the method takes none.
				FillMessageObject( "ep_ui_prf : PreProcess1()", "ILBO0011", exx.Message );
				throw new Exception(exx.Message,exx);
			}

			// True lets any caller that gates on this result carry on.
			return true;
		}

		/// <summary>
		/// Same pattern as PreProcess1, reported under ILBO0012.
		/// </summary>
		public bool PreProcess2()
		{
			try
			{
			}
			catch ( Exception exx)
			{
				// Shares ILBO0012 with PreProcess2_Start, _After_ExecuteService, _End and
				// _ErrHdlr.
				FillMessageObject( "ep_ui_prf : PreProcess2()", "ILBO0012", exx.Message );
				throw new Exception(exx.Message,exx);
			}

			// Returns true whenever the try block completes.
			return true;
		}

		/// <summary>
		/// Same pattern as PreProcess1, reported under ILBO0013.
		/// </summary>
		public bool PreProcess3()
		{
			try
			{
			}
			catch ( Exception exx)
			{
				// Shares ILBO0013 with the four PreProcess3_ step methods.
				FillMessageObject( "ep_ui_prf : PreProcess3()", "ILBO0013", exx.Message );
				throw new Exception(exx.Message,exx);
			}

			// Returns true whenever the try block completes.
			return true;
		}

		/// <summary>
		/// Leaves all state unchanged, since the class holds none.
		/// </summary>
		public void ResetControls()
		{
			try
			{
			}
			catch ( Exception exx)
			{
				// Code ILBO0002 is shared with the ResetControls_ step methods.
				FillMessageObject( "ep_ui_prf : ResetControls()", "ILBO0002", exx.Message );
				throw new Exception(exx.Message,exx);
			}
		}

		/// <summary>
		/// nodeScreenInfo is passed by value, so any content added to the node would reach the
		/// caller through the shared object. As shown, nothing is added.
		/// </summary>
		public void GetScreenData( string sTabName, XmlNode nodeScreenInfo )
		{
			try
			{
			}
			catch ( Exception exx)
			{
				// The same null-node rule as UpdateScreenData applies: reading OuterXml of a null
				// node throws from inside this catch.
				FillMessageObject( "ep_ui_prf : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", exx.Message );
				throw new Exception(exx.Message,exx);
			}
		}

		/// <summary>
		/// Takes a task name in addition to the tab and node, and the task name appears in the
		/// report text.
		/// </summary>
		public void GetTaskData( string sTabName, string sTaskName, XmlNode nodeScreenInfo )
		{
			try
			{
			}
			catch ( Exception exx)
			{
				// The report text contains two spaces before nodeScreenInfo, as written.
				FillMessageObject( "ep_ui_prf : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", exx.Message );
				throw new Exception(exx.Message,exx);
			}
		}

		/// <summary>
		/// Returns the empty string for every tab name.
		/// </summary>
		public string GetDisplayURL( string sTabName )
		{
			try
			{
			}
			catch ( Exception exx)
			{
				// Code ILBO0018 is shared with the three GetDisplayURL_ step methods.
				FillMessageObject( "ep_ui_prf : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", exx.Message );
				throw new Exception(exx.Message,exx);
			}

			// The empty string, not null, is the URL result on the normal path.
			return "";
		}

		/// <summary>
		/// The value is typed object, so the report text uses its ToString form.
		/// </summary>
		public void SetContextValue( string sContextName, object sContextValue )
		{
			try
			{
			}
			catch ( Exception exx)
			{
				// The value is appended without quotes, unlike the string arguments. A boxed 42
				// gives sContextValue = 42, and null gives sContextValue = ) with nothing in
				// between.
				FillMessageObject( "ep_ui_prf : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", exx.Message );
				throw new Exception(exx.Message,exx);
			}
		}

		/// <summary>
		/// Returns a value for any name without a lookup.
		/// </summary>
		public object GetContextValue( string sContextName )
		{
			try
			{
			}
			catch ( Exception exx)
			{
				// Code ILBO0014 is shared with the GetContextValue_ step methods.
				FillMessageObject( "ep_ui_prf : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", exx.Message );
				throw new Exception(exx.Message,exx);
			}

			// This returns a boxed true, while GetContextValue_Start and _End return null. The
			// same name therefore yields different values depending on which method is called.
			return true;
		}

		/// <summary>
		/// The four Constructor_ methods take the context table by ref, so a replacement table
		/// assigned here would reach the caller.
		/// </summary>
		public bool Constructor_Start(ref System.Collections.Hashtable htContextItems)
		{
			// As with every Constructor_ step, nothing is reported to the session on failure. The
			// exception is only wrapped.
			try
			{	
			}
			catch ( Exception exx)
			{
				// No FillMessageObject call here, so a failure in this step leaves no entry in the
				// session message object.
				throw new Exception(exx.Message,exx);
			}

			// True on the normal path.
			return true;
		}

		//*************************************
		//*** Constructor_After_AddViewInfo ***
		//*************************************

		public bool Constructor_After_AddViewInfo(ref System.Collections.Hashtable htContextItems)
		{
			// Same shape as Constructor_Start: the exception is wrapped and not reported.
			try
			{	
			}
			catch ( Exception exx)
			{
				// Wrapping keeps the original exception as InnerException.
				throw new Exception(exx.Message,exx);
			}

			// True on the normal path.
			return true;
		}

		//**************************************
		//*** Constructor_After_InitializeControls ***
		//**************************************

		public bool Constructor_After_InitializeControls(ref System.Collections.Hashtable htContextItems)
		{
			// Same shape as Constructor_Start.
			try
			{	
			}
			catch ( Exception exx)
			{
				// The exception is wrapped without a session report.
				throw new Exception(exx.Message,exx);
			}

			// True on the normal path.
			return true;
		}

		//*************************
		//*** Constructor_End ***
		//*************************

		public bool Constructor_End(ref System.Collections.Hashtable htContextItems)
		{
			// The last of the four Constructor_ steps, with the same wrap-only handling.
			try
			{	
			}
			catch ( Exception exx)
			{
				// The exception is wrapped without a session report.
				throw new Exception(exx.Message,exx);
			}

			// True on the normal path.
			return true;
		}

		//************************************
		//*** InitializeControls_Start ***
		//************************************

		public void InitializeControls_Start(ref System.Collections.Hashtable htContextItems)
		{
			// The InitializeControls_ steps all report ILBO0001 with the same method text,
			// InitializeControls(), so a session message does not show which step failed.
			try
			{	
			}
			catch ( Exception exx)
			{
				// The report is added before the throw, so it stays in the session even if a
				// caller above catches the wrapping exception.
				FillMessageObject( "ScreenEventHandler : InitializeControls()", "ILBO0001", exx.Message );
				throw new Exception(exx.Message,exx);
			}
		}

		//**********************************
		//*** InitializeControls_End ***
		//**********************************

		public void InitializeControls_End(ref System.Collections.Hashtable htContextItems)
		{
			// Identical handling to InitializeControls_Start.
			try
			{	
			}
			catch ( Exception exx)
			{
				FillMessageObject( "ScreenEventHandler : InitializeControls()", "ILBO0001", exx.Message );
				// Wraps the exception after reporting it under ILBO0001.
				throw new Exception(exx.Message,exx);
			}
		}

		//***************************************
		//*** InitializeControls_ErrHdlr ***
		//***************************************

		public void InitializeControls_ErrHdlr(ref System.Collections.Hashtable htContextItems, ref System.Exception exx)
		{
			// The exception to be handled arrives by ref as exx.
			try
			{	
			}
			catch ( Exception exx1)
			{
				FillMessageObject( "ScreenEventHandler : InitializeControls()", "ILBO0001", exx1.Message );
				// The exception thrown from here wraps exx1, the failure inside this method, not
				// the exx passed in.
				throw new Exception(exx1.Message,exx1);
			}
		}

		//************************************
		//*** ResetControls_Start ***
		//************************************

		public void ResetControls_Start(ref System.Collections.Hashtable htContextItems)
		{
			// The ResetControls_ steps share ILBO0002 with the direct ResetControls member, so the
			// four sources report under one code.
			try
			{	
			}
			catch ( Exception exx)
			{
				// The method text is ResetControls() for each of these steps.
				FillMessageObject( "ScreenEventHandler : ResetControls()", "ILBO0002", exx.Message );
				throw new Exception(exx.Message,exx);
			}
		}

		//**********************************
		//*** ResetControls_End ***
		//**********************************

		public void ResetControls_End(ref System.Collections.Hashtable htContextItems)
		{
			// Identical handling to ResetControls_Start.
			try
			{	
			}
			catch ( Exception exx)
			{
				FillMessageObject( "ScreenEventHandler : ResetControls()", "ILBO0002", exx.Message );
				throw new Exception(exx.Message,exx);
			}
		}

		//***************************************
		//*** ResetControls_ErrHdlr ***
		//***************************************

		public void ResetControls_ErrHdlr(ref System.Collections.Hashtable htContextItems, ref System.Exception exx)
		{
			// As in InitializeControls_ErrHdlr, the parameter exx forces the catch variable to be
			// named exx1.
			try
			{	
			}
			catch ( Exception exx1)
			{
				// Reports the failure inside this handler, not the exception passed in.
				FillMessageObject( "ScreenEventHandler : ResetControls()", "ILBO0002", exx1.Message );
				throw new Exception(exx1.Message,exx1);
			}
		}

		//**********************************
		//*** AddViewInfo_Start ***
		//**********************************

		public void AddViewInfo_Start(ref System.Collections.Hashtable htContextItems)
		{
			// The AddViewInfo_ steps share ILBO0003 and the method text AddViewInfo().
			try
			{	
			}
			catch ( Exception exx)
			{
				FillMessageObject( "ScreenEventHandler : AddViewInfo()", "ILBO0003", exx.Message );
				throw new Exception(exx.Message,exx);
			}
		}

		//****************************************
		//*** AddViewInfo_After_Context ***
		//****************************************

		public void AddViewInfo_After_Context(ref System.Collections.Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext)
		{
			// Also receives the session manager and context by ref, so this step could replace the
			// caller's references. As shown, it does not.
			try
			{	
			}
			catch ( Exception exx)
			{
				FillMessageObject( "ScreenEventHandler : AddViewInfo()", "ILBO0003", exx.Message );
				throw new Exception(exx.Message,exx);
			}
		}

		//**************************************
		//*** AddViewInfo_End ***
		//**************************************

		public void AddViewInfo_End(ref System.Collections.Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext)
		{
			// Same parameters and handling as AddViewInfo_After_Context.
			try
			{	
			}
			catch ( Exception exx)
			{
				FillMessageObject( "ScreenEventHandler : AddViewInfo()", "ILBO0003", exx.Message );
				throw new Exception(exx.Message,exx);
			}
		}

		//*****************************************
		//*** AddViewInfo_ErrHdlr ***
		//*****************************************

		public void AddViewInfo_ErrHdlr(ref System.Collections.Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext, ref System.Exception exx)
		{
			// Catch variable exx1 again avoids clashing with the parameter exx.
			try
			{	
			}
			catch ( Exception exx1)
			{
				// Reports under ILBO0003 and wraps exx1.
				FillMessageObject( "ScreenEventHandler : AddViewInfo()", "ILBO0003", exx1.Message );
				throw new Exception(exx1.Message,exx1);
			}
		}

		//**********************************
		//*** GetControl_Start ***
		//**********************************

		public IControl GetControl_Start( ref System.Collections.Hashtable htContextItems, ref string sControlID )
		{
			// sControlID is taken by ref, so an ID rewritten here would be what the caller
			// continues with. As shown, it is returned unchanged along with a null control.
			try
			{	
			}
			catch ( Exception exx)
			{
				// Same method text as the direct GetControl, apart from the ScreenEventHandler
				// prefix in place of ep_ui_prf.
				FillMessageObject( "ScreenEventHandler : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", exx.Message );
				throw new Exception(exx.Message,exx);
			}

			// Null is the result on the normal path.
			return null;
		}

		//*********************************
		//*** GetControl_End ***
		//*********************************

		public IControl GetControl_End( ref System.Collections.Hashtable htContextItems, ref string sControlID )
		{
			// Same handling as GetControl_Start, also returning null.
			try
			{	
			}
			catch ( Exception exx)
			{
				FillMessageObject( "ScreenEventHandler : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", exx.Message );
				throw new Exception(exx.Message,exx);
			}

			return null;
		}

		//**************************************
		//*** GetControl_ErrHdlr ***
		//**************************************

		public IControl GetControl_ErrHdlr(ref System.Collections.Hashtable htContextItems, ref string sControlID, ref System.Exception exx)
		{
			// Catch variable exx1 avoids clashing with the parameter exx.
			try
			{	
			}
			catch ( Exception exx1)
			{
				FillMessageObject( "ScreenEventHandler : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", exx1.Message );
				throw new Exception(exx1.Message,exx1);
			}

			// Null is the result on the normal path.
			return null;
		}

		//***********************************
		//*** GetDataItem_Start ***
		//***********************************

		public string GetDataItem_Start( ref string sLinkID, ref string sDataItemName, ref long nInstance, ref System.Collections.Hashtable htContextItems )
		{
			// Takes the context table last, unlike most step methods, where it comes first.
			try
			{	
			}
			catch ( Exception exx)
			{
				// Reports under ILBO0005 with the instance number unquoted, as in GetDataItem.
				FillMessageObject( "ScreenEventHandler : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", exx.Message );
				throw new Exception(exx.Message,exx);
			}

			// The empty string is the result on the normal path.
			return "";
		}

		//********************************
		//*** GetDataItem_End ***
		//********************************

		public string GetDataItem_End( ref string sLinkID, ref string sDataItemName, ref long nInstance, ref System.Collections.Hashtable htContextItems )
		{
			// Same handling as GetDataItem_Start.
			try
			{	
			}
			catch ( Exception exx)
			{
				FillMessageObject( "ScreenEventHandler : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", exx.Message );
				throw new Exception(exx.Message,exx);
			}

			return "";
		}

		//*************************************
		//*** GetDataItem_ErrHdlr ***
		//*************************************

		public string GetDataItem_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref System.Collections.Hashtable htContextItems, ref System.Exception exx)
		{
			// The parameter is named exx, so the catch uses exx1.
			try
			{	
			}
			catch ( Exception exx1)
			{
				FillMessageObject( "ScreenEventHandler : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", exx1.Message );
				throw new Exception(exx1.Message,exx1);
			}

			// The empty string is the result on the normal path.
			return "";
		}

		//********************************************
		//*** GetDataItemInstances_Start ***
		//********************************************

		public long GetDataItemInstances_Start( ref string sLinkID, ref string sDataItemName, ref System.Collections.Hashtable htContextItems )
		{
			// Both names are taken by ref, and the count is 1 regardless of them.
			try
			{	
			}
			catch ( Exception exx)
			{
				FillMessageObject( "ScreenEventHandler : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", exx.Message );
				throw new Exception(exx.Message,exx);
			}

			// Matches the direct GetDataItemInstances: one instance.
			return 1;
		}

		//*****************************************
		//*** GetDataItemInstances_End ***
		//*****************************************

		public long GetDataItemInstances_End( ref string sLinkID, ref string sDataItemName, ref System.Collections.Hashtable htContextItems )
		{
			// Same handling as GetDataItemInstances_Start.
			try
			{	
			}
			catch ( Exception exx)
			{
				FillMessageObject( "ScreenEventHandler : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", exx.Message );
				throw new Exception(exx.Message,exx);
			}

			return 1;
		}

		//******************************************
		//*** GetDataItemInstances_ErrHdlr ***
		//******************************************

		public long GetDataItemInstances_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref System.Collections.Hashtable htContextItems, ref System.Exception exx)
		{
			// The parameter is named exx, so the catch uses exx1.
			try
			{	
			}
			catch ( Exception exx1)
			{
				FillMessageObject( "ScreenEventHandler : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", exx1.Message );
				throw new Exception(exx1.Message,exx1);
			}

			// One instance on the normal path.
			return 1;
		}

		//**********************************
		//*** SetDataItem_Start ***
		//**********************************

		public void SetDataItem_Start(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref System.Collections.Hashtable htContextItems)
		{
			// sValue arrives by ref, so a value changed here would be the one the caller goes on
			// to write. As shown, it is left as passed.
			try
			{	
			}
			catch ( Exception exx)
			{
				// The value is quoted in the report text, so a value containing a quote makes the
				// text ambiguous to read back.
				FillMessageObject( "ScreenEventHandler : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", exx.Message );
				throw new Exception(exx.Message,exx);
			}
		}

		//*********************************
		//*** SetDataItem_End ***
		//*********************************

		public void SetDataItem_End(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref System.Collections.Hashtable htContextItems)
		{
			// Same handling as SetDataItem_Start.
			try
			{	
			}
			catch ( Exception exx)
			{
				FillMessageObject( "ScreenEventHandler : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", exx.Message );
				throw new Exception(exx.Message,exx);
			}
		}

		//**************************************
		//*** SetDataItem_ErrHdlr ***
		//**************************************

		public void SetDataItem_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref System.Collections.Hashtable htContextItems, ref System.Exception ex)
		{
			// The parameter here is named ex, so the catch can use exx.
			try
			{	
			}
			catch ( Exception exx)
			{
				FillMessageObject( "ScreenEventHandler : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", exx.Message );
				throw new Exception(exx.Message,exx);
			}
		}

		//*********************************
		//*** GetVariable ***
		//*********************************

		public IGlobalVariable GetVariable(ref string sVariable, ref System.Collections.Hashtable htContextItems)
		{
			// This overload differs from GetVariable(string) only by ref parameters and the
			// context table. Both report under ILBO0008.
			try
			{	
			}
			catch ( Exception exx)
			{
				FillMessageObject( "ScreenEventHandler : GetVariable(sVariable = \"" + sVariable + "\")", "ILBO0008", exx.Message );
				throw new Exception(exx.Message,exx);
			}

			// Null on the normal path, as in the other overload.
			return null;
		}

		//*********************************
		//*** PerformTask_Start ***
		//*********************************

		public bool PerformTask_Start( string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref System.Collections.Hashtable htContextItems )
		{
			// Set before the try because the catch returns rather than throws, and the out value
			// must be assigned on that path too.
			sTargetURL = "";
			try
			{	
			}
			catch ( Exception exx)
			{
				FillMessageObject( "ScreenEventHandler : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", exx.Message );
				// The PerformTask_ steps return false here instead of throwing, so the caller
				// learns of the failure only through the result and the session message.
				return false;
			}

			return true;
		}

		//************************************************
		//*** PerformTask_After_Context ***
		//************************************************

		public bool PerformTask_After_Context( string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref System.Collections.Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker )
		{
			// Also receives the context, session manager, message object, launcher and data broker
			// by ref. None are changed as shown.
			sTargetURL = "";
			try
			{	
			}
			catch ( Exception exx)
			{
				FillMessageObject( "ScreenEventHandler : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", exx.Message );
				// Returns false after reporting, as in PerformTask_Start.
				return false;
			}

			return true;
		}

		//************************************************************
		//*** PerformTask_Before_ExecuteService ***
		//************************************************************

		public bool PerformTask_Before_ExecuteService( string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref System.Collections.Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker )
		{
			// Same parameter set as PerformTask_After_Context.
			sTargetURL = "";
			try
			{	
			}
			catch ( Exception exx)
			{
				FillMessageObject( "ScreenEventHandler : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", exx.Message );
				// Returns false after reporting under ILBO0009.
				return false;
			}

			return true;
		}

		//***********************************************************
		//*** PerformTask_After_ExecuteService ***
		//***********************************************************

		public bool PerformTask_After_ExecuteService( string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref System.Collections.Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref bool bServiceResult )
		{
			// Also receives bServiceResult by ref, so a step here could change the result the
			// caller sees. As shown, it is left as passed.
			sTargetURL = "";
			try
			{	
			}
			catch ( Exception exx)
			{
				FillMessageObject( "ScreenEventHandler : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", exx.Message );
				// Returns false after reporting.
				return false;
			}

			return true;
		}

		//**************************************
		//*** PerformTask_End ***
		//**************************************

		public bool PerformTask_End( string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref System.Collections.Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref bool bServiceResult )
		{
			// Same parameters as PerformTask_After_ExecuteService.
			sTargetURL = "";
			try
			{	
			}
			catch ( Exception exx)
			{
				FillMessageObject( "ScreenEventHandler : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", exx.Message );
				// Returns false after reporting.
				return false;
			}

			return true;
		}

		//******************************************
		//*** PerformTask_ErrHdlr ***
		//******************************************

		public bool PerformTask_ErrHdlr(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref System.Collections.Hashtable htContextItems, ref System.Exception ex)
		{
			// The exception arrives as ex, so the catch below names its own variable exx1.
			sTargetURL = "";
			try
			{	
			}
			catch ( Exception exx1)
			{
				FillMessageObject( "ScreenEventHandler : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", exx1.Message );
				// Returns false rather than rethrowing, consistent with the other PerformTask_
				// steps.
				return false;
			}

			return true;
		}

		//******************************************
		//*** UpdateScreenData_Start ***
		//******************************************

		public void UpdateScreenData_Start(ref string sTabName, ref XmlNode nodeScreenInfo, ref System.Collections.Hashtable htContextItems)
		{
			// The UpdateScreenData_ steps share ILBO0010 and the null-node behaviour of
			// UpdateScreenData.
			try
			{	
			}
			catch ( Exception exx)
			{
				// A null nodeScreenInfo makes this line throw before the report is added.
				FillMessageObject( "ScreenEventHandler : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", exx.Message );
				throw new Exception(exx.Message,exx);
			}
		}

		//***************************************************
		//*** UpdateScreenData_Inside_SelectCase_TabName ***
		//***************************************************

		public void UpdateScreenData_Inside_SelectCase_TabName(ref string sTabName, ref XmlNode nodeScreenInfo, ref System.Collections.Hashtable htContextItems)
		{
			// Same handling as UpdateScreenData_Start.
			try
			{	
			}
			catch ( Exception exx)
			{
				FillMessageObject( "ScreenEventHandler : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", exx.Message );
				throw new Exception(exx.Message,exx);
			}
		}

		//****************************************
		//*** UpdateScreenData_End ***
		//****************************************

		public void UpdateScreenData_End(ref string sTabName, ref XmlNode nodeScreenInfo, ref System.Collections.Hashtable htContextItems)
		{
			// Same handling as UpdateScreenData_Start.
			try
			{	
			}
			catch ( Exception exx)
			{
				FillMessageObject( "ScreenEventHandler : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", exx.Message );
				throw new Exception(exx.Message,exx);
			}
		}

		//********************************************
		//*** UpdateScreenData_ErrHdlr ***
		//********************************************

		public void UpdateScreenData_ErrHdlr(ref string sTabName, ref XmlNode nodeScreenInfo, ref System.Collections.Hashtable htContextItems, ref System.Exception ex)
		{
			// The parameter is named ex, so the catch can use exx.
			try
			{	
			}
			catch ( Exception exx)
			{
				FillMessageObject( "ScreenEventHandler : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", exx.Message );
				throw new Exception(exx.Message,exx);
			}
		}

		//************************************
		//*** PreProcess1_Start ***
		//************************************

		public bool PreProcess1_Start(ref System.Collections.Hashtable htContextItems)
		{
			// Returns true on the normal path and rethrows on failure.
			try
			{	
			}
			catch ( Exception exx)
			{
				FillMessageObject( "ScreenEventHandler : PreProcess1()", "ILBO0011", exx.Message );
				throw new Exception(exx.Message,exx);
			}

			return true;
		}

		//**********************************
		//*** PreProcess1_End ***
		//**********************************

		public bool PreProcess1_End(ref System.Collections.Hashtable htContextItems)
		{
			// Same handling as PreProcess1_Start.
			try
			{	
			}
			catch ( Exception exx)
			{
				FillMessageObject( "ScreenEventHandler : PreProcess1()", "ILBO0011", exx.Message );
				throw new Exception(exx.Message,exx);
			}

			return true;
		}

		//***************************************
		//*** PreProcess1_ErrHdlr ***
		//***************************************

		public bool PreProcess1_ErrHdlr(ref System.Collections.Hashtable htContextItems, ref System.Exception ex)
		{
			// The parameter is named ex, so the catch can use exx.
			try
			{	
			}
			catch ( Exception exx)
			{
				FillMessageObject( "ScreenEventHandler : PreProcess1()", "ILBO0011", exx.Message );
				throw new Exception(exx.Message,exx);
			}

			return true;
		}

		//************************************
		//*** PreProcess2_Start ***
		//************************************

		public bool PreProcess2_Start(ref System.Collections.Hashtable htContextItems)
		{
			// Same handling as PreProcess1_Start, under ILBO0012.
			try
			{	
			}
			catch ( Exception exx)
			{
				FillMessageObject( "ScreenEventHandler : PreProcess2()", "ILBO0012", exx.Message );
				throw new Exception(exx.Message,exx);
			}

			return true;
		}

		//*************************************
		//*** PreProcess2_After_ExecuteService ***
		//*************************************

		public bool PreProcess2_After_ExecuteService(ref System.Collections.Hashtable htContextItems)
		{
			// This step takes only the context table, so it receives no service result, unlike
			// PerformTask_After_ExecuteService.
			try
			{	
			}
			catch ( Exception exx)
			{
				FillMessageObject( "ScreenEventHandler : PreProcess2()", "ILBO0012", exx.Message );
				throw new Exception(exx.Message,exx);
			}

			return true;
		}

		//**********************************
		//*** PreProcess2_End ***
		//**********************************

		public bool PreProcess2_End(ref System.Collections.Hashtable htContextItems)
		{
			// Same handling as PreProcess2_Start.
			try
			{	
			}
			catch ( Exception exx)
			{
				FillMessageObject( "ScreenEventHandler : PreProcess2()", "ILBO0012", exx.Message );
				throw new Exception(exx.Message,exx);
			}

			return true;
		}

		//***************************************
		//*** PreProcess2_ErrHdlr ***
		//***************************************

		public bool PreProcess2_ErrHdlr(ref System.Collections.Hashtable htContextItems, ref System.Exception ex)
		{
			// The parameter is named ex, so the catch can use exx.
			try
			{	
			}
			catch ( Exception exx)
			{
				FillMessageObject( "ScreenEventHandler : PreProcess2()", "ILBO0012", exx.Message );
				throw new Exception(exx.Message,exx);
			}

			return true;
		}

		//************************************
		//*** PreProcess3_Start ***
		//************************************

		public bool PreProcess3_Start(ref System.Collections.Hashtable htContextItems)
		{
			// Same handling as PreProcess1_Start, under ILBO0013.
			try
			{	
			}
			catch ( Exception exx)
			{
				FillMessageObject( "ScreenEventHandler : PreProcess3()", "ILBO0013", exx.Message );
				throw new Exception(exx.Message,exx);
			}

			return true;
		}

		//*************************************
		//*** PreProcess3_After_ExecuteService ***
		//*************************************

		public bool PreProcess3_After_ExecuteService(ref System.Collections.Hashtable htContextItems)
		{
			// Takes only the context table, like PreProcess2_After_ExecuteService.
			try
			{	
			}
			catch ( Exception exx)
			{
				FillMessageObject( "ScreenEventHandler : PreProcess3()", "ILBO0013", exx.Message );
				throw new Exception(exx.Message,exx);
			}

			return true;
		}

		//**********************************
		//*** PreProcess3_End ***
		//**********************************

		public bool PreProcess3_End(ref System.Collections.Hashtable htContextItems)
		{
			// Same handling as PreProcess3_Start.
			try
			{	
			}
			catch ( Exception exx)
			{
				FillMessageObject( "ScreenEventHandler : PreProcess3()", "ILBO0013", exx.Message );
				throw new Exception(exx.Message,exx);
			}

			return true;
		}

		//***************************************
		//*** PreProcess3_ErrHdlr ***
		//***************************************

		public bool PreProcess3_ErrHdlr(ref System.Collections.Hashtable htContextItems, ref System.Exception ex)
		{
			// The parameter is named ex, so the catch can use exx.
			try
			{	
			}
			catch ( Exception exx)
			{
				FillMessageObject( "ScreenEventHandler : PreProcess3()", "ILBO0013", exx.Message );
				throw new Exception(exx.Message,exx);
			}

			return true;
		}

		//**********************************
		//*** GetContextValue_Start ***
		//**********************************

		public object GetContextValue_Start(ref string sContextName, ref System.Collections.Hashtable htContextItems)
		{
			// Takes the name by ref, and the table is not searched.
			try
			{	
			}
			catch ( Exception exx)
			{
				FillMessageObject( "ScreenEventHandler : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", exx.Message );
				throw new Exception(exx.Message,exx);
			}

			// Null here, unlike the boxed true from the direct GetContextValue.
			return null;
		}

		//*********************************
		//*** GetContextValue_End ***
		//*********************************

		public object GetContextValue_End(ref string sContextName, ref System.Collections.Hashtable htContextItems)
		{
			// Same handling as GetContextValue_Start.
			try
			{	
			}
			catch ( Exception exx)
			{
				FillMessageObject( "ScreenEventHandler : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", exx.Message );
				throw new Exception(exx.Message,exx);
			}

			// Null on the normal path.
			return null;
		}

		//*************************************
		//*** GetContextValue_ErrHdlr ***
		//*************************************

		public object GetContextValue_ErrHdlr(ref string sContextName, ref System.Collections.Hashtable htContextItems, ref System.Exception ex)
		{
			// The parameter is named ex, so the catch can use exx.
			try
			{	
			}
			catch ( Exception exx)
			{
				FillMessageObject( "ScreenEventHandler : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", exx.Message );
				throw new Exception(exx.Message,exx);
			}

			return null;
		}

		//*************************************
		//*** SetContextValue_Start ***
		//*************************************

		public void SetContextValue_Start(ref string sContextName, ref object sContextValue, ref System.Collections.Hashtable htContextItems)
		{
			// The value is taken by ref as object, so a step could swap it before it is stored. As
			// shown, nothing is stored.
			try
			{	
			}
			catch ( Exception exx)
			{
				// Prints the value unquoted via string concatenation. A null value prints as
				// nothing.
				FillMessageObject( "ScreenEventHandler : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", exx.Message );
				throw new Exception(exx.Message,exx);
			}
		}

		//***********************************
		//*** SetContextValue_End ***
		//***********************************

		public void SetContextValue_End(ref string sContextName, ref object sContextValue, ref System.Collections.Hashtable htContextItems)
		{
			// Same handling as SetContextValue_Start.
			try
			{	
			}
			catch ( Exception exx)
			{
				FillMessageObject( "ScreenEventHandler : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", exx.Message );
				throw new Exception(exx.Message,exx);
			}
		}

		//***************************************
		//*** SetContextValue_ErrHdlr ***
		//***************************************

		public void SetContextValue_ErrHdlr(ref string sContextName, ref object sContextValue, ref System.Collections.Hashtable htContextItems, ref System.Exception ex)
		{
			// The parameter is named ex, so the catch can use exx.
			try
			{	
			}
			catch ( Exception exx)
			{
				FillMessageObject( "ScreenEventHandler : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", exx.Message );
				throw new Exception(exx.Message,exx);
			}
		}

		//********************************
		//*** GetScreenData_Start ***
		//********************************

		public void GetScreenData_Start(ref string sTabName, ref XmlNode nodeScreenInfo, ref System.Collections.Hashtable htContextItems)
		{
			// The GetScreenData_ steps share ILBO0016 and read OuterXml in the catch.
			try
			{	
			}
			catch ( Exception exx)
			{
				FillMessageObject( "ScreenEventHandler : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", exx.Message );
				throw new Exception(exx.Message,exx);
			}
		}

		//******************************
		//*** GetScreenData_End ***
		//******************************

		public void GetScreenData_End(ref string sTabName, ref XmlNode nodeScreenInfo, ref System.Collections.Hashtable htContextItems)
		{
			// Same handling as GetScreenData_Start.
			try
			{	
			}
			catch ( Exception exx)
			{
				FillMessageObject( "ScreenEventHandler : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", exx.Message );
				throw new Exception(exx.Message,exx);
			}
		}

		//***********************************
		//*** GetScreenData_ErrHdlr ***
		//***********************************

		public void GetScreenData_ErrHdlr(ref string sTabName, ref XmlNode nodeScreenInfo, ref System.Collections.Hashtable htContextItems, ref System.Exception ex)
		{
			// The parameter is named ex, so the catch can use exx.
			try
			{	
			}
			catch ( Exception exx)
			{
				FillMessageObject( "ScreenEventHandler : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", exx.Message );
				throw new Exception(exx.Message,exx);
			}
		}

		//******************************
		//*** GetTaskData_Start ***
		//******************************

		public void GetTaskData_Start(ref string sTabName, ref string sTaskName, ref XmlNode nodeScreenInfo)
		{
			// The GetTaskData_ steps take no context table, unlike most step families.
			try
			{	
			}
			catch ( Exception exx)
			{
				FillMessageObject( "ScreenEventHandler : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", exx.Message );
				throw new Exception(exx.Message,exx);
			}
		}

		//****************************
		//*** GetTaskData_End ***
		//****************************

		public void GetTaskData_End(ref string sTabName, ref string sTaskName, ref XmlNode nodeScreenInfo)
		{
			// Same handling as GetTaskData_Start.
			try
			{	
			}
			catch ( Exception exx)
			{
				FillMessageObject( "ScreenEventHandler : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", exx.Message );
				throw new Exception(exx.Message,exx);
			}
		}

		//*************************************
		//*** GetTaskData_ErrHdlr ***
		//*************************************

		public void GetTaskData_ErrHdlr(ref string sTabName, ref string sTaskName, ref XmlNode nodeScreenInfo, ref System.Exception ex)
		{
			// The parameter is named ex, so the catch can use exx.
			try
			{	
			}
			catch ( Exception exx)
			{
				FillMessageObject( "ScreenEventHandler : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", exx.Message );
				throw new Exception(exx.Message,exx);
			}
		}

		//*******************************
		//*** GetDisplayURL_Start ***
		//*******************************

		public string GetDisplayURL_Start(ref string sTabName)
		{
			// Takes only the tab name by ref and returns the empty string.
			try
			{	
			}
			catch ( Exception exx)
			{
				FillMessageObject( "ScreenEventHandler : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", exx.Message );
				throw new Exception(exx.Message,exx);
			}

			return "";
		}

		//*****************************
		//*** GetDisplayURL_End ***
		//*****************************

		public string GetDisplayURL_End(ref string sTabName)
		{
			// Same handling as GetDisplayURL_Start.
			try
			{	
			}
			catch ( Exception exx)
			{
				FillMessageObject( "ScreenEventHandler : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", exx.Message );
				throw new Exception(exx.Message,exx);
			}

			return "";
		}

		//*************************************
		//*** GetDisplayURL_ErrHdlr ***
		//*************************************

		public string GetDisplayURL_ErrHdlr(ref string sTabName, ref System.Exception ex)
		{
			// The parameter is named ex, so the catch can use exx.
			try
			{	
			}
			catch ( Exception exx)
			{
				FillMessageObject( "ScreenEventHandler : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", exx.Message );
				throw new Exception(exx.Message,exx);
			}

			return "";
		}

		//******************************
		//*** ExecuteService_Start ***
		//******************************

		public bool ExecuteService_Start(ref string sServiceName)
		{
			// ILBO0019 is used only by the three ExecuteService_ steps. No direct member reports
			// under it.
			try
			{	
			}
			catch ( Exception exx)
			{
				FillMessageObject( "ScreenEventHandler : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", exx.Message );
				throw new Exception(exx.Message,exx);
			}
		
			// True on the normal path.
			return true;
		}

		//****************************
		//*** ExecuteService_End ***
		//****************************

		public bool ExecuteService_End(ref string sServiceName)
		{
			// Same handling as ExecuteService_Start.
			try
			{	
			}
			catch ( Exception exx)
			{
				FillMessageObject( "ScreenEventHandler : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", exx.Message );
				throw new Exception(exx.Message,exx);
			}
		
			return true;
		}

		//**********************************
		//*** ExecuteService_ErrHdlr ***
		//**********************************

		public bool ExecuteService_ErrHdlr(ref string sServiceName, ref System.Exception ex)
		{
			// The parameter is named ex, so the catch can use exx.
			try
			{	
			}
			catch ( Exception exx)
			{
				FillMessageObject( "ScreenEventHandler : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", exx.Message );
				throw new Exception(exx.Message,exx);
			}
		
			return true;
		}


		//*****************************************************
		//** ILBO Implementation Support Functions ***
		//*****************************************************

		public void FillMessageObject( string sMethod,string sErrNumber,string sErrMessage )
		{
			// Every failure in here is swallowed, so a caller's rethrow or return false still goes
			// ahead when no request, session or session manager is available.
			try
			{
				// Outside a request, HttpContext.Current is null, and the access throws into the
				// catch. A missing SessionManager key yields null, so the next line throws
				// NullReferenceException, and a stored value of another type throws
				// InvalidCastException. All of these are absorbed.
				ISessionManager  ISManager= (ISessionManager)HttpContext.Current.Session["SessionManager"];							   
				// The message object comes from the session manager on each call, so reports from
				// successive failures in one request go to whatever object it returns.
				IMessage  IMsg = ISManager.GetMessageObject();
				// The error code goes first, then the caught message, then the method text, an
				// empty string, and the fixed value 5, which is the same for every report.
				IMsg.AddMessage( sErrNumber, sErrMessage, sMethod, string.Empty, "5");			
			}
			catch( Exception)
			{
				//Do nothing
			}
		}
	}
}
