/*
 * Answers the screen runtime's IILBO and IContext calls, and the IIlboCallOut before, after and
 * error hooks, for one screen with fixed values. Lookups give null controls and variables, empty
 * strings and an instance count of 1, boolean checks give true, and setters and screen-data calls
 * change nothing. Each method wraps its body in try/catch. Most record a message through
 * FillMessageObject and rethrow a new Exception that holds the original as InnerException, while
 * the Constructor_* hooks rethrow without recording and the PerformTask_* hooks record and return
 * false. FillMessageObject reaches the message store through the ASP.NET session entry
 * "SessionManager", so a message is only recorded inside a request whose session holds that item.
 */
using System;
using System.Collections;
using System.Web;
using System.Xml;
using Ramco.VW.RT.Web.Core;
using Ramco.VW.RT.Web.Controls;

namespace App.ScreenEvents
{
    /// <summary>
    /// Holds no fields, so no call depends on an earlier call or on call order. One instance can
    /// serve both the plain interface members and their _Start, _End and _ErrHdlr hook counterparts
    /// without shared state between them.
    /// </summary>
    public class spyaupvselent : Ramco.VW.RT.Web.Core.IILBO, Ramco.VW.RT.Web.Core.IContext, Plf.Ramco.WebCallout.Interface.IIlboCallOut
    {

        #region IILBO Members

        /// <summary>
        /// Returns null for every sControlID, so a caller looking up a control by id gets no
        /// control from this class. The catch tags its message with the "ep_ui_prf" prefix and code
        /// ILBO0004. GetControl_Start, _End and _ErrHdlr record under the same code, so the code
        /// alone does not show which entry point raised the failure.
        /// </summary>
        public IControl GetControl(string sControlID)
        {
            try
            {
                Ramco.VW.RT.Web.Controls.IControl oReturn = null;
                return oReturn;
            }
            catch (Exception ex)
            {
                // Wrapping in new Exception(ex.Message, ex) hides the original exception type from
                // callers that catch by type. The original exception and its stack trace stay
                // reachable through InnerException, and the message text is copied unchanged.
                FillMessageObject("ep_ui_prf : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns an empty string, not null, for any link, data item and instance, so callers can
        /// use the result without a null check.
        /// </summary>
        public string GetDataItem(string sLinkID, string sDataItemName, long nInstance)
        {
            try
            {
                string sReturn = "";

                return sReturn;
            }
            catch (Exception ex)
            {
                // nInstance is a long and is concatenated without quotes. For example, instance 3
                // of item "code" on link "L1" is recorded as sLinkID = "L1", sDataItemName =
                // "code", nInstance = 3, while the string arguments stay inside escaped quotes.
                FillMessageObject("ep_ui_prf : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Discards sValue and stores nothing, so a later GetDataItem for the same link, item and
        /// instance still returns an empty string.
        /// </summary>
        public void SetDataItem(string sLinkID, string sDataItemName, long nInstance, string sValue)
        {
            try
            {
                
                return;
            }
            catch (Exception ex)
            {
                // The value being set is written into the recorded message text along with the
                // link, item and instance, so the message object receives whatever sValue held
                // when the failure occurred.
                FillMessageObject("ep_ui_prf : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Leaves nodeScreenInfo as the runtime passed it and returns. The XML node is neither read
        /// nor changed for any tab name.
        /// </summary>
        public void UpdateScreenData(string sTabName, System.Xml.XmlNode nodeScreenInfo)
        {

            try
            {
                
                return;
            }
            catch (Exception ex)
            {
                // OuterXml is the node's full markup including all its children, so the recorded
                // text grows with the size of the screen XML passed in.
                FillMessageObject("ep_ui_prf : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns null for any variable name, so no global variable is resolved through this
        /// member.
        /// </summary>
        public Ramco.VW.RT.Web.Controls.IGlobalVariable GetVariable(string sVariable)
        {
            try
            {
                Ramco.VW.RT.Web.Controls.IGlobalVariable oReturn = null;
                return oReturn;
            }
            catch (Exception ex)
            {
                FillMessageObject("ep_ui_prf : GetVariable(sVariable = \"" + sVariable + "\")", "ILBO0008", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Reports success (true) for every control, event name and event details and leaves
        /// sTargetURL empty, so no navigation target comes from here. Unlike the PerformTask_*
        /// hooks, this member rethrows on failure rather than returning false.
        /// </summary>
        public bool PerformTask(string sControlID, string sEventName, string sEventDetails, out string sTargetURL)
        {
            // C# requires an out parameter to be assigned before the method returns normally.
            // Setting it before the try block gives the caller a defined empty string on the
            // success path.
            sTargetURL = "";

            try
            {
                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("ep_ui_prf : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
       
        /// <summary>
        /// Returns 1 for every link and data item, whatever the names are, so a caller that sizes a
        /// loop from this count gets a count of one for every item.
        /// </summary>
        public long GetDataItemInstances(string sLinkID, string sDataItemName)
        {
            try
            {
                long nReturn = 1;

                return nReturn;
            }
            catch (Exception ex)
            {
                FillMessageObject("ep_ui_prf : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns true unconditionally. PreProcess2 and PreProcess3 below have the same shape and
        /// differ only in their error codes, so the three record failures under ILBO0011, ILBO0012
        /// and ILBO0013 in that order.
        /// </summary>
        public bool PreProcess1()
        {
            try
            {
                bool bReturn = true;
              
                return bReturn;
            }
            catch (Exception ex)
            {
                FillMessageObject("ep_ui_prf : PreProcess1()", "ILBO0011", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Gives the same fixed true result as PreProcess1, and its failures are recorded under
        /// ILBO0012 with the label "PreProcess2()".
        /// </summary>
        public bool PreProcess2()
        {
            try
            {
                bool bReturn = true;
                return bReturn;
            }
            catch (Exception ex)
            {
                FillMessageObject("ep_ui_prf : PreProcess2()", "ILBO0012", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Gives the same fixed true result, and its failures are recorded under ILBO0013 with the
        /// label "PreProcess3()".
        /// </summary>
        public bool PreProcess3()
        {
            try
            {
                bool bReturn = true;
                return bReturn;
            }
            catch (Exception ex)
            {
                FillMessageObject("ep_ui_prf : PreProcess3()", "ILBO0013", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Resets no controls and returns at once. Failures are recorded under ILBO0002, the code
        /// the ResetControls_* hooks also use.
        /// </summary>
        public void ResetControls()
        {
            try
            {

                return;
            }
            catch (Exception ex)
            {
                FillMessageObject("ep_ui_prf : ResetControls()", "ILBO0002", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Writes nothing into nodeScreenInfo, so the screen XML the caller passes comes back as it
        /// went in. Failures are recorded under ILBO0016, shared with the GetScreenData_* hooks.
        /// </summary>
        public void GetScreenData(string sTabName, System.Xml.XmlNode nodeScreenInfo)
        {
            try
            {
               
                return;
            }
            catch (Exception ex)
            {
                FillMessageObject("ep_ui_prf : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Adds no task data to nodeScreenInfo for any tab or task name. Failures are recorded
        /// under ILBO0017, the code the GetTaskData_* hooks use as well.
        /// </summary>
        public void GetTaskData(string sTabName, string sTaskName, System.Xml.XmlNode nodeScreenInfo)
        {
            try
            {
                
                return;
            }
            catch (Exception ex)
            {
                FillMessageObject("ep_ui_prf : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns an empty string as the display URL for any tab name. Failures are recorded under
        /// ILBO0018.
        /// </summary>
        public string GetDisplayURL(string sTabName)
        {
            try
            {
                string sReturn = "";
                
                return sReturn;
            }
            catch (Exception ex)
            {
                FillMessageObject("ep_ui_prf : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Ignores both the name and the value and keeps nothing. A later GetContextValue for the
        /// same name therefore does not return what was set here.
        /// </summary>
        public void SetContextValue(string sContextName, object sContextValue)
        {
            try
            {

                return;
            }
            catch (Exception ex)
            {
                // sContextValue is an object concatenated without quotes, and a null object adds
                // nothing to a C# string concatenation. For example, SetContextValue("mode", null)
                // is recorded with "sContextValue = " followed directly by the closing
                // parenthesis.
                FillMessageObject("ep_ui_prf : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns a boxed true for every context name, never null, so a caller that tests the
        /// result for null or casts it to bool sees true. The GetContextValue_Start, _End and
        /// _ErrHdlr hooks differ here because they return null for the same names.
        /// </summary>
        public object GetContextValue(string sContextName)
        {
            try
            {
                bool o_Return = true;
                return o_Return;
            }
            catch (Exception ex)
            {
                FillMessageObject("ep_ui_prf : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        #endregion

        #region IIlboCallOut Members

        /// <summary>
        /// Returns true and leaves htContextItems as passed. The table is taken by ref, so
        /// assigning the parameter would replace the caller's reference, but none of the
        /// Constructor_* hooks does so. Their catch blocks rethrow without calling
        /// FillMessageObject, so a failure in them leaves no entry in the message object.
        /// </summary>
        public bool Constructor_Start(ref System.Collections.Hashtable htContextItems)
        {
            try
            {
                bool bReturn = true;

                return bReturn;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex); }
        }

        /// <summary>
        /// Returns true with no change to the context table, and shares the rethrow-only error path
        /// of Constructor_Start.
        /// </summary>
        public bool Constructor_After_AddViewInfo(ref System.Collections.Hashtable htContextItems)
        {
            try
            {
                bool bReturn = true;

                return bReturn;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex); }
        }

        /// <summary>
        /// Returns true with the context table untouched. A failure here is rethrown without a
        /// recorded message, like the other Constructor_* hooks.
        /// </summary>
        public bool Constructor_After_InitializeControls(ref System.Collections.Hashtable htContextItems)
        {
            try
            {
                bool bReturn = true;

                return bReturn;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex); }
        }

        /// <summary>
        /// Returns true as the last constructor hook, again without recording a message when an
        /// exception is rethrown.
        /// </summary>
        public bool Constructor_End(ref System.Collections.Hashtable htContextItems)
        {
            try
            {
                bool bReturn = true;

                return bReturn;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex); }
        }

        /// <summary>
        /// Performs no control setup. Its error label "spyaupvselent : InitializeControls()" and
        /// code ILBO0001 are the same for InitializeControls_End and _ErrHdlr, so a recorded entry
        /// does not tell which of the three failed.
        /// </summary>
        public void InitializeControls_Start(ref System.Collections.Hashtable htContextItems)
        {

            try
            {
               
                return;

            }
            catch (Exception ex)
            {
                FillMessageObject("spyaupvselent : InitializeControls()", "ILBO0001", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns without change after control initialisation, and records failures under the same
        /// label and code as InitializeControls_Start.
        /// </summary>
        public void InitializeControls_End(ref System.Collections.Hashtable htContextItems)
        {

            try
            {
                
                return;

            }
            catch (Exception ex)
            {
                FillMessageObject("spyaupvselent : InitializeControls()", "ILBO0001", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Gets the initialisation exception through exx by ref and returns without assigning exx
        /// or the context table, so the caller keeps the same exception object it passed in.
        /// </summary>
        public void InitializeControls_ErrHdlr(ref System.Collections.Hashtable htContextItems, ref System.Exception exx)
        {

            try
            {
                return;
            }
            catch (Exception ex)
            {
                FillMessageObject("spyaupvselent : InitializeControls()", "ILBO0001", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Does nothing before the reset and records failures under ILBO0002, matching
        /// ResetControls itself.
        /// </summary>
        public void ResetControls_Start(ref System.Collections.Hashtable htContextItems)
        {

            try
            {
                
                return;

            }

            catch (Exception ex)
            {
                FillMessageObject("spyaupvselent : ResetControls()", "ILBO0002", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns at once after the reset, with failures recorded under ILBO0002 and the
        /// "ResetControls()" label.
        /// </summary>
        public void ResetControls_End(ref System.Collections.Hashtable htContextItems)
        {

            try
            {
                
                return;

            }

            catch (Exception ex)
            {
                FillMessageObject("spyaupvselent : ResetControls()", "ILBO0002", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Leaves exx and the context table as passed, so the caller's reset exception reaches it
        /// unchanged.
        /// </summary>
        public void ResetControls_ErrHdlr(ref System.Collections.Hashtable htContextItems, ref System.Exception exx)
        {

            try
            {
                return;

            }

            catch (Exception ex)
            {
                FillMessageObject("spyaupvselent : ResetControls()", "ILBO0002", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Does nothing before view information is added. Failures are recorded under ILBO0003, a
        /// code the AddViewInfo_* hooks all share.
        /// </summary>
        public void AddViewInfo_Start(ref System.Collections.Hashtable htContextItems)
        {

            try
            {
                
                return;

            }

            catch (Exception ex)
            {
                FillMessageObject("spyaupvselent : AddViewInfo()", "ILBO0003", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Gets the session manager and context by ref, so assigning either parameter would change
        /// the caller's variables. This hook leaves both as given and returns.
        /// </summary>
        public void AddViewInfo_After_Context(ref System.Collections.Hashtable htContextItems, ref Ramco.VW.RT.Web.Core.ISessionManager ISManager, ref Ramco.VW.RT.Web.Core.IContext ISMContext)
        {

            try
            {
                
                return;

            }

            catch (Exception ex)
            {
                FillMessageObject("spyaupvselent : AddViewInfo()", "ILBO0003", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Leaves the session manager, context and context table as passed and returns at the end
        /// of adding view information.
        /// </summary>
        public void AddViewInfo_End(ref System.Collections.Hashtable htContextItems, ref Ramco.VW.RT.Web.Core.ISessionManager ISManager, ref Ramco.VW.RT.Web.Core.IContext ISMContext)
        {

            try
            {
                
                return;

            }

            catch (Exception ex)
            {
                FillMessageObject("spyaupvselent : AddViewInfo()", "ILBO0003", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Leaves exx and the other by-ref arguments as given, so the caller's exception and
        /// runtime objects are unchanged after this hook.
        /// </summary>
        public void AddViewInfo_ErrHdlr(ref System.Collections.Hashtable htContextItems, ref Ramco.VW.RT.Web.Core.ISessionManager ISManager, ref Ramco.VW.RT.Web.Core.IContext ISMContext, ref System.Exception exx)
        {

            try
            {
                
                return;

            }

            catch (Exception ex)
            {
                FillMessageObject("spyaupvselent : AddViewInfo()", "ILBO0003", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns null for any sControlID. Because sControlID is by ref and is not reassigned, the
        /// caller keeps the id it passed in.
        /// </summary>
        public Ramco.VW.RT.Web.Controls.IControl GetControl_Start(ref System.Collections.Hashtable htContextItems, ref string sControlID)
        {

            try
            {
                Ramco.VW.RT.Web.Controls.IControl oReturn = null;
                return oReturn;
            }
            catch (Exception ex)
            {
                FillMessageObject("spyaupvselent : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns null as the control, with sControlID left as passed.
        /// </summary>
        public Ramco.VW.RT.Web.Controls.IControl GetControl_End(ref System.Collections.Hashtable htContextItems, ref string sControlID)
        {

            try
            {
                Ramco.VW.RT.Web.Controls.IControl oReturn = null;
                return oReturn;
            }
            catch (Exception ex)
            {
                FillMessageObject("spyaupvselent : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns null for the control even on the error path, so the caller gets no substitute
        /// control from this hook.
        /// </summary>
        public Ramco.VW.RT.Web.Controls.IControl GetControl_ErrHdlr(ref System.Collections.Hashtable htContextItems, ref string sControlID, ref System.Exception exx)
        {

            try
            {
                Ramco.VW.RT.Web.Controls.IControl oReturn = null;
                return oReturn;
            }
            catch (Exception ex)
            {
                FillMessageObject("spyaupvselent : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns an empty string. sLinkID, sDataItemName and nInstance are passed by ref, so
        /// changing them would change the caller's values, but none is changed.
        /// </summary>
        public string GetDataItem_Start(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref System.Collections.Hashtable htContextItems)
        {

            try
            {
                string sReturn = "";
                return sReturn;
            }
            catch (Exception ex)
            {
                FillMessageObject("spyaupvselent : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns an empty string after the lookup, and leaves every by-ref argument as given.
        /// </summary>
        public string GetDataItem_End(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref System.Collections.Hashtable htContextItems)
        {

            try
            {
                string sReturn = "";

                return sReturn;
            }
            catch (Exception ex)
            {
                FillMessageObject("spyaupvselent : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns an empty string as the value on the error path, so a failed lookup yields the
        /// same empty result as a successful one.
        /// </summary>
        public string GetDataItem_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref System.Collections.Hashtable htContextItems, ref System.Exception exx)
        {

            try
            {
                string sReturn = "";

                return sReturn;
            }
            catch (Exception ex)
            {
                FillMessageObject("spyaupvselent : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns 1, the same count the plain GetDataItemInstances member gives, for any link and
        /// item.
        /// </summary>
        public long GetDataItemInstances_Start(ref string sLinkID, ref string sDataItemName, ref System.Collections.Hashtable htContextItems)
        {

            try
            {
                long nReturn = 1;
                return nReturn;
            }
            catch (Exception ex)
            {
                FillMessageObject("spyaupvselent : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns 1 after the count, with the by-ref link and item names left unchanged.
        /// </summary>
        public long GetDataItemInstances_End(ref string sLinkID, ref string sDataItemName, ref System.Collections.Hashtable htContextItems)
        {

            try
            {
                long nReturn = 1;

                return nReturn;
            }
            catch (Exception ex)
            {
                FillMessageObject("spyaupvselent : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns 1 on the error path as well, so the count seen by the caller does not depend on
        /// whether a failure occurred.
        /// </summary>
        public long GetDataItemInstances_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref System.Collections.Hashtable htContextItems, ref System.Exception exx)
        {

            try
            {
                long nReturn = 1;

                return nReturn;
            }
            catch (Exception ex)
            {
                FillMessageObject("spyaupvselent : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Leaves sValue and the other by-ref arguments unchanged, so the value the caller goes on
        /// to set is exactly the one it passed.
        /// </summary>
        public void SetDataItem_Start(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref System.Collections.Hashtable htContextItems)
        {

            try
            {
               
                return;
            }
            catch (Exception ex)
            {
                FillMessageObject("spyaupvselent : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns without touching the by-ref arguments once the value has been set.
        /// </summary>
        public void SetDataItem_End(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref System.Collections.Hashtable htContextItems)
        {

            try
            {
               
                return;
            }
            catch (Exception ex)
            {
                FillMessageObject("spyaupvselent : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// The exception parameter is already named ex, and C# does not let a catch variable reuse
        /// a parameter's name in the same method. The catch variable is therefore ex1, and each
        /// _ErrHdlr hook with an ex parameter follows the same pattern.
        /// </summary>
        public void SetDataItem_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref System.Collections.Hashtable htContextItems, ref System.Exception ex)
        {

            try
            {
                
                return;
            }
            catch (Exception ex1)
            {
                FillMessageObject("spyaupvselent : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", ex1.Message);
                throw new Exception(ex1.Message, ex1);
            }
        }

        /// <summary>
        /// C# tells this overload apart from the one-argument IILBO GetVariable by its parameter
        /// count and ref modifiers. It returns null for any variable name.
        /// </summary>
        public Ramco.VW.RT.Web.Controls.IGlobalVariable GetVariable(ref string sVariable, ref System.Collections.Hashtable htContextItems)
        {

            try
            {
                Ramco.VW.RT.Web.Controls.IGlobalVariable oReturn = null;
                return oReturn;
            }
            catch (Exception ex)
            {
                FillMessageObject("spyaupvselent : GetVariable(sVariable = \"" + sVariable + "\")", "ILBO0008", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns true for any event. A caught exception is recorded and then turned into a false
        /// result rather than rethrown, so the caller learns of the failure only through the return
        /// value and the message object.
        /// </summary>
        public bool PerformTask_Start(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref System.Collections.Hashtable htContextItems)
        {
            sTargetURL = "";
            
            try
            {
                bool bReturn = true;
                return bReturn;
            }
            catch (Exception ex)
            {
                FillMessageObject("spyaupvselent : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", ex.Message);
                // Returning false is the only failure signal from this hook; the exception is not
                // passed on.
                return false;
            }
        }

        /// <summary>
        /// Gets the context, session manager, message object, screen-object launcher and data
        /// broker by ref. It leaves all of them as passed and returns true with an empty target
        /// URL.
        /// </summary>
        public bool PerformTask_After_Context(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref System.Collections.Hashtable htContextItems, ref Ramco.VW.RT.Web.Core.IContext ISMContext, ref Ramco.VW.RT.Web.Core.ISessionManager ISManager, ref Ramco.VW.RT.Web.Core.IMessage IMsg, ref Ramco.VW.RT.Web.Core.IScreenObjectLauncher IHandler, ref Ramco.VW.RT.Web.Core.IDataBroker IDBroker)
        {

            sTargetURL = "";
            
            try
            {
                bool bReturn = true;
                return bReturn;
            }
            catch (Exception ex)
            {
                FillMessageObject("spyaupvselent : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Returns true before the service runs, with the same false-on-exception rule as
        /// PerformTask_Start.
        /// </summary>
        public bool PerformTask_Before_ExecuteService(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref System.Collections.Hashtable htContextItems, ref Ramco.VW.RT.Web.Core.IContext ISMContext, ref Ramco.VW.RT.Web.Core.ISessionManager ISManager, ref Ramco.VW.RT.Web.Core.IMessage IMsg, ref Ramco.VW.RT.Web.Core.IScreenObjectLauncher IHandler, ref Ramco.VW.RT.Web.Core.IDataBroker IDBroker)
        {

            sTargetURL = "";
           
            try
            {
                bool bReturn = true;


                return bReturn;
            }
            catch (Exception ex)
            {
                FillMessageObject("spyaupvselent : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Returns true whatever bServiceResult holds, so a failed service does not change this
        /// hook's answer. sTargetURL is cleared before the try for the same out-parameter reason as
        /// in PerformTask.
        /// </summary>
        public bool PerformTask_After_ExecuteService(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref System.Collections.Hashtable htContextItems, ref Ramco.VW.RT.Web.Core.IContext ISMContext, ref Ramco.VW.RT.Web.Core.ISessionManager ISManager, ref Ramco.VW.RT.Web.Core.IMessage IMsg, ref Ramco.VW.RT.Web.Core.IScreenObjectLauncher IHandler, ref Ramco.VW.RT.Web.Core.IDataBroker IDBroker, ref bool bServiceResult)
        {
         
            sTargetURL = "";
            try
            {
                bool bReturn = true;
                
                return bReturn;
            }
            catch (Exception ex)
            {
                FillMessageObject("spyaupvselent : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Returns true whatever bServiceResult holds, again with an empty sTargetURL.
        /// </summary>
        public bool PerformTask_End(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref System.Collections.Hashtable htContextItems, ref Ramco.VW.RT.Web.Core.IContext ISMContext, ref Ramco.VW.RT.Web.Core.ISessionManager ISManager, ref Ramco.VW.RT.Web.Core.IMessage IMsg, ref Ramco.VW.RT.Web.Core.IScreenObjectLauncher IHandler, ref Ramco.VW.RT.Web.Core.IDataBroker IDBroker, ref bool bServiceResult)
        {

            sTargetURL = "";
            
            try
            {
                bool bReturn = true;
                
                return bReturn;
            }
            catch (Exception ex)
            {
                FillMessageObject("spyaupvselent : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Returns true and an empty target URL for any exception passed in ex, and returns false
        /// only if this hook itself throws.
        /// </summary>
        public bool PerformTask_ErrHdlr(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref System.Collections.Hashtable htContextItems, ref System.Exception ex)
        {
            sTargetURL = "";

            try
            {
                bool bReturn = true;

                return bReturn;
            }
            catch (Exception ex1)
            {
                FillMessageObject("spyaupvselent : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", ex1.Message);
                return false;
            }
        }

        /// <summary>
        /// Returns without touching the tab name, screen node or context table before the update.
        /// </summary>
        public void UpdateScreenData_Start(ref string sTabName, ref System.Xml.XmlNode nodeScreenInfo, ref System.Collections.Hashtable htContextItems)
        {

            try
            {

                return;
            }
            catch (Exception ex)
            {
                FillMessageObject("spyaupvselent : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns without acting on sTabName, so every tab name passes through this hook in the
        /// same way.
        /// </summary>
        public void UpdateScreenData_Inside_SelectCase_TabName(ref string sTabName, ref System.Xml.XmlNode nodeScreenInfo, ref System.Collections.Hashtable htContextItems)
        {

            try
            {

                return;
            }
            catch (Exception ex)
            {
                FillMessageObject("spyaupvselent : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Leaves the screen node as given at the end of the update.
        /// </summary>
        public void UpdateScreenData_End(ref string sTabName, ref System.Xml.XmlNode nodeScreenInfo, ref System.Collections.Hashtable htContextItems)
        {

            try
            {

                return;
            }
            catch (Exception ex)
            {
                FillMessageObject("spyaupvselent : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns on the error path with the node, tab name and exception left as passed.
        /// </summary>
        public void UpdateScreenData_ErrHdlr(ref string sTabName, ref System.Xml.XmlNode nodeScreenInfo, ref System.Collections.Hashtable htContextItems, ref System.Exception ex)
        {

            try
            {
                
                return;
            }
            catch (Exception ex1)
            {
                FillMessageObject("spyaupvselent : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", ex1.Message);
                throw new Exception(ex1.Message, ex1);
            }
        }

        /// <summary>
        /// The _Start, _End and _ErrHdlr hooks of PreProcess1 each return true, whatever the
        /// context table holds.
        /// </summary>
        public bool PreProcess1_Start(ref System.Collections.Hashtable htContextItems)
        {
            try
            {
                bool bReturn = true;

                return bReturn;
            }
            catch (Exception ex)
            {
                FillMessageObject("spyaupvselent : PreProcess1()", "ILBO0011", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns true after PreProcess1, and records failures under ILBO0011.
        /// </summary>
        public bool PreProcess1_End(ref System.Collections.Hashtable htContextItems)
        {
            try
            {
                bool bReturn = true;

                return bReturn;
            }
            catch (Exception ex)
            {
                FillMessageObject("spyaupvselent : PreProcess1()", "ILBO0011", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns true for any exception passed in ex, so the error path reports the same result
        /// as success.
        /// </summary>
        public bool PreProcess1_ErrHdlr(ref System.Collections.Hashtable htContextItems, ref System.Exception ex)
        {
            try
            {
                bool bReturn = true;

                return bReturn;
            }
            catch (Exception ex1)
            {
                FillMessageObject("spyaupvselent : PreProcess1()", "ILBO0011", ex1.Message);
                throw new Exception(ex1.Message, ex1);
            }
        }

        /// <summary>
        /// Returns true before PreProcess2 starts, and records failures under ILBO0012.
        /// </summary>
        public bool PreProcess2_Start(ref System.Collections.Hashtable htContextItems)
        {
            try
            {
                bool bReturn = true;

                return bReturn;
            }
            catch (Exception ex)
            {
                FillMessageObject("spyaupvselent : PreProcess2()", "ILBO0012", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns true. PreProcess2 and PreProcess3 each have this extra After_ExecuteService
        /// hook, which PreProcess1 does not.
        /// </summary>
        public bool PreProcess2_After_ExecuteService(ref System.Collections.Hashtable htContextItems)
        {
            try
            {
                bool bReturn = true;

                return bReturn;
            }
            catch (Exception ex)
            {
                FillMessageObject("spyaupvselent : PreProcess2()", "ILBO0012", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns true at the end of PreProcess2.
        /// </summary>
        public bool PreProcess2_End(ref System.Collections.Hashtable htContextItems)
        {
            try
            {
                bool bReturn = true;

                return bReturn;
            }
            catch (Exception ex)
            {
                FillMessageObject("spyaupvselent : PreProcess2()", "ILBO0012", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns true on the PreProcess2 error path, leaving ex unchanged.
        /// </summary>
        public bool PreProcess2_ErrHdlr(ref System.Collections.Hashtable htContextItems, ref System.Exception ex)
        {
            try
            {
                bool bReturn = true;

                return bReturn;
            }
            catch (Exception ex1)
            {
                FillMessageObject("spyaupvselent : PreProcess2()", "ILBO0012", ex1.Message);
                throw new Exception(ex1.Message, ex1);
            }
        }

        /// <summary>
        /// Returns true before PreProcess3, and records failures under ILBO0013.
        /// </summary>
        public bool PreProcess3_Start(ref System.Collections.Hashtable htContextItems)
        {
            try
            {
                bool bReturn = true;

                return bReturn;
            }
            catch (Exception ex)
            {
                FillMessageObject("spyaupvselent : PreProcess3()", "ILBO0013", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns true after the service call within PreProcess3.
        /// </summary>
        public bool PreProcess3_After_ExecuteService(ref System.Collections.Hashtable htContextItems)
        {
            try
            {
                bool bReturn = true;

                return bReturn;
            }
            catch (Exception ex)
            {
                FillMessageObject("spyaupvselent : PreProcess3()", "ILBO0013", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns true at the end of PreProcess3.
        /// </summary>
        public bool PreProcess3_End(ref System.Collections.Hashtable htContextItems)
        {
            try
            {
                bool bReturn = true;

                return bReturn;
            }
            catch (Exception ex)
            {
                FillMessageObject("spyaupvselent : PreProcess3()", "ILBO0013", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns true on the PreProcess3 error path, whatever exception arrives in ex.
        /// </summary>
        public bool PreProcess3_ErrHdlr(ref System.Collections.Hashtable htContextItems, ref System.Exception ex)
        {
            try
            {
                bool bReturn = true;

                return bReturn;
            }
            catch (Exception ex1)
            {
                FillMessageObject("spyaupvselent : PreProcess3()", "ILBO0013", ex1.Message);
                throw new Exception(ex1.Message, ex1);
            }
        }

        /// <summary>
        /// Returns null for any name, unlike GetContextValue, which returns true. A caller that
        /// mixes the two sees different answers for the same name.
        /// </summary>
        public object GetContextValue_Start(ref string sContextName, ref System.Collections.Hashtable htContextItems)
        {

            try
            {
                object oReturn = null;
                return oReturn;
            }
            catch (Exception ex)
            {
                FillMessageObject("spyaupvselent : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns null after the lookup, with sContextName left as given.
        /// </summary>
        public object GetContextValue_End(ref string sContextName, ref System.Collections.Hashtable htContextItems)
        {

            try
            {
                object oReturn = null;

                return oReturn;
            }
            catch (Exception ex)
            {
                FillMessageObject("spyaupvselent : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns null on the error path too, so the caller gets no fallback value from this hook.
        /// </summary>
        public object GetContextValue_ErrHdlr(ref string sContextName, ref System.Collections.Hashtable htContextItems, ref System.Exception ex)
        {

            try
            {
                object oReturn = null;

                return oReturn;
            }
            catch (Exception ex1)
            {
                FillMessageObject("spyaupvselent : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", ex1.Message);
                throw new Exception(ex1.Message, ex1);
            }
        }

        /// <summary>
        /// sContextValue is passed by ref as an object and is left as given, so the value handed on
        /// is unchanged.
        /// </summary>
        public void SetContextValue_Start(ref string sContextName, ref object sContextValue, ref System.Collections.Hashtable htContextItems)
        {

            try
            {
               
                return;
            }
            catch (Exception ex)
            {
                FillMessageObject("spyaupvselent : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns without storing or replacing the context value.
        /// </summary>
        public void SetContextValue_End(ref string sContextName, ref object sContextValue, ref System.Collections.Hashtable htContextItems)
        {

            try
            {
               
                return;
            }
            catch (Exception ex)
            {
                FillMessageObject("spyaupvselent : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Leaves the name, value and exception as passed on the error path.
        /// </summary>
        public void SetContextValue_ErrHdlr(ref string sContextName, ref object sContextValue, ref System.Collections.Hashtable htContextItems, ref System.Exception ex)
        {

            try
            {
               
                return;
            }
            catch (Exception ex1)
            {
                FillMessageObject("spyaupvselent : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", ex1.Message);
                throw new Exception(ex1.Message, ex1);
            }
        }

        /// <summary>
        /// nodeScreenInfo is passed by ref, and this hook leaves both the reference and the node's
        /// content as given.
        /// </summary>
        public void GetScreenData_Start(ref string sTabName, ref System.Xml.XmlNode nodeScreenInfo, ref System.Collections.Hashtable htContextItems)
        {

            try
            {
                
                return;
            }
            catch (Exception ex)
            {
                FillMessageObject("spyaupvselent : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns without adding anything to the screen node.
        /// </summary>
        public void GetScreenData_End(ref string sTabName, ref System.Xml.XmlNode nodeScreenInfo, ref System.Collections.Hashtable htContextItems)
        {

            try
            {
               
                return;
            }
            catch (Exception ex)
            {
                FillMessageObject("spyaupvselent : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns on the error path without changing the node or ex.
        /// </summary>
        public void GetScreenData_ErrHdlr(ref string sTabName, ref System.Xml.XmlNode nodeScreenInfo, ref System.Collections.Hashtable htContextItems, ref System.Exception ex)
        {

            try
            {
                
                return;
            }
            catch (Exception ex1)
            {
                FillMessageObject("spyaupvselent : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", ex1.Message);
                throw new Exception(ex1.Message, ex1);
            }
        }

        /// <summary>
        /// Unlike most hooks here, the GetTaskData set takes no context table and works only with
        /// the tab name, the task name and the screen node, all left as given.
        /// </summary>
        public void GetTaskData_Start(ref string sTabName, ref string sTaskName, ref System.Xml.XmlNode nodeScreenInfo)
        {

            try
            {

                return;
            }
            catch (Exception ex)
            {
                FillMessageObject("spyaupvselent : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns without adding task data to nodeScreenInfo.
        /// </summary>
        public void GetTaskData_End(ref string sTabName, ref string sTaskName, ref System.Xml.XmlNode nodeScreenInfo)
        {

            try
            {

                return;
            }
            catch (Exception ex)
            {
                FillMessageObject("spyaupvselent : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Leaves the exception and the other arguments unchanged on the error path.
        /// </summary>
        public void GetTaskData_ErrHdlr(ref string sTabName, ref string sTaskName, ref System.Xml.XmlNode nodeScreenInfo, ref System.Exception ex)
        {

            try
            {

                return;
            }
            catch (Exception ex1)
            {
                FillMessageObject("spyaupvselent : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", ex1.Message);
                throw new Exception(ex1.Message, ex1);
            }
        }

        /// <summary>
        /// Takes only the tab name by ref and returns an empty URL.
        /// </summary>
        public string GetDisplayURL_Start(ref string sTabName)
        {

            try
            {
                string sReturn = "";
                return sReturn;
            }
            catch (Exception ex)
            {
                FillMessageObject("spyaupvselent : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns an empty URL after the lookup, for any tab name.
        /// </summary>
        public string GetDisplayURL_End(ref string sTabName)
        {

            try
            {
                string sReturn = "";
                
                return sReturn;
            }
            catch (Exception ex)
            {
                FillMessageObject("spyaupvselent : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns an empty URL on the error path as well.
        /// </summary>
        public string GetDisplayURL_ErrHdlr(ref string sTabName, ref System.Exception ex)
        {

            try
            {
                string sReturn = "";

                return sReturn;
            }
            catch (Exception ex1)
            {
                FillMessageObject("spyaupvselent : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", ex1.Message);
                throw new Exception(ex1.Message, ex1);
            }
        }

        /// <summary>
        /// Returns true for any service name and leaves sServiceName, passed by ref, as given. The
        /// ExecuteService hooks record failures under ILBO0019, a code with no matching plain IILBO
        /// member in this class.
        /// </summary>
        public bool ExecuteService_Start(ref string sServiceName)
        {
            
            try
            {
                bool bReturn = true;  
                return bReturn;
            }
            catch (Exception ex)
            {
                FillMessageObject("spyaupvselent : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns true after the service for any service name.
        /// </summary>
        public bool ExecuteService_End(ref string sServiceName)
        {

            try
            {
                bool bReturn = true;

                return bReturn;
            }
            catch (Exception ex)
            {
                FillMessageObject("spyaupvselent : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns true for any exception passed in ex, so the error path gives the same result as
        /// success.
        /// </summary>
        public bool ExecuteService_ErrHdlr(ref string sServiceName, ref System.Exception ex)
        {

            try
            {
                bool bReturn = true;
                return bReturn;
            }
            catch (Exception ex1)
            {
                FillMessageObject("spyaupvselent : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", ex1.Message);
                throw new Exception(ex1.Message, ex1);
            }
        }

        #endregion

            #region "Fill Message Object"

            /// <summary>
            /// Looks up the object stored under "SessionManager" in the current ASP.NET session and
            /// asks it for its message object. It then adds one entry with the error number, the
            /// message text, the method label, an empty fourth argument and the literal "5". The
            /// argument order differs from this method's own: the number goes first and the method
            /// label third. Any failure along the way lands in the empty catch, so recording a
            /// message never throws.
            /// </summary>
            public void FillMessageObject(string sMethod, string sErrNumber, string sErrMessage)
        {
            try
            {
                // HttpContext.Current is null outside a request, and a missing session key yields
                // null. Either case makes a later member access throw, which ends in the empty
                // catch below and leaves no message recorded.
                ISessionManager ISManager = (ISessionManager)HttpContext.Current.Session["SessionManager"];
                IMessage IMsg = ISManager.GetMessageObject();
                IMsg.AddMessage(sErrNumber, sErrMessage, sMethod, string.Empty, "5");
            }
            catch (Exception)
            { }
        }

        #endregion
    }
}
