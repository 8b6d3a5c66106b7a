/*
 * Declares a public one-way port type with one operation, StartTimer, which takes a
 * startRolesTimer request message and sends no reply. The static constructor builds the
 * OperationInfo for that operation once per type, and OperationsInformation then exposes it by
 * name. The engine creates instances from a port id and service proxy, and Clone copies an
 * existing port through the copy constructor.
 */
using System;

namespace LegacyRoleTimer {
    
    
    
    [global::Microsoft.XLANGs.BaseTypes.PortType(global::Microsoft.XLANGs.BaseTypes.EXLangSAccess.ePublic, "")]
    [global::Microsoft.XLANGs.BaseTypes.PortTypeOperation("StartTimer", new System.Type[] {
            typeof(__messagetype_LegacyRoleTimer_startRolesTimer)}, new System.String[] {
            })]
    [Serializable()]
    public sealed class LegacyRoleTimerPortType : global::Microsoft.BizTalk.XLANGs.BTXEngine.BTXPortBase {
        
        // Assigned ePublic in the static constructor, matching the access given in the PortType
        // attribute.
        public static readonly global::Microsoft.XLANGs.BaseTypes.EXLangSAccess __access;
        
        // Stays null until the static constructor runs, so any read through OperationsInformation
        // sees the fully built operation.
        public static global::Microsoft.XLANGs.Core.OperationInfo StartTimer;
        
        public LegacyRoleTimerPortType(int portInfo, global::Microsoft.XLANGs.Core.IServiceProxy s) : 
                base(portInfo, s) {
        }
        
        public LegacyRoleTimerPortType(global::LegacyRoleTimer.LegacyRoleTimerPortType p) : 
                base(p) {
        }
        
        // Copying is left to the base copy constructor, and the result is returned as a new,
        // separate port object.
        public override global::Microsoft.XLANGs.Core.PortBase Clone() {
            global::LegacyRoleTimer.LegacyRoleTimerPortType cloned;
            cloned = new global::LegacyRoleTimer.LegacyRoleTimerPortType(this);
            return cloned;
        }
        
        public static System.Collections.Hashtable OperationsInformation {
            get {
                System.Collections.Hashtable hashtable;
                hashtable = new System.Collections.Hashtable();
                // A new Hashtable is built on each read, so a caller changing it does not affect
                // other callers or the StartTimer field.
                hashtable["StartTimer"] = StartTimer;
                return hashtable;
            }
        }
        
        static LegacyRoleTimerPortType() {
            __access = global::Microsoft.XLANGs.BaseTypes.EXLangSAccess.ePublic;
            string operation_0_name = "StartTimer";
            // The OneWay flow, together with the zero-length output type and name arrays below,
            // means the operation defines no response message.
            System.Web.Services.Description.OperationFlow operation_0_flow = System.Web.Services.Description.OperationFlow.OneWay;
            System.Type thisPorttype = typeof(global::LegacyRoleTimer.LegacyRoleTimerPortType);
            System.Type messagetype_3_0_type = typeof(global::LegacyRoleTimer.__messagetype_LegacyRoleTimer_startRolesTimer);
            System.Type[] operation_0_outTypes = new System.Type[0];
            string[] operation_0_outMsgNames = new string[0];
            global::LegacyRoleTimer.LegacyRoleTimerPortType.StartTimer = new global::Microsoft.XLANGs.Core.OperationInfo(operation_0_name, operation_0_flow, thisPorttype, messagetype_3_0_type, null, operation_0_outTypes, operation_0_outMsgNames);
        }
    }
}
