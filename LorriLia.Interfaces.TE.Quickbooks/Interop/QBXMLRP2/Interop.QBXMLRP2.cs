/*
 * Local COM interop declarations for the QBXMLRP2 request processor. They cover enums for
 * connection type, unattended-mode preference, personal-data preference and file open mode, plus
 * the IAuthPreferences interface that sets the two preferences. TypeIdentifier lets the runtime
 * treat each declaration as equivalent to the type library's type, matched by scope GUID and type
 * name. Only the members declared here are callable, and each enum value is passed to COM as its
 * number.
 */
namespace Interop.QBXMLRP2 {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [TypeIdentifierAttribute("4351618f-9059-4a79-b638-dcb8b97b3262", "Interop.QBXMLRP2.QBXMLRPConnectionType")]
    public enum QBXMLRPConnectionType {
        
        unknown = 0,
        
        localQBD = 1,
        
        remoteQBD = 2,
        
        localQBDLaunchUI = 3,
        
        remoteQBOE = 4,
    }
    
    [TypeIdentifierAttribute("4351618f-9059-4a79-b638-dcb8b97b3262", "Interop.QBXMLRP2.QBXMLRPUnattendedModePrefType")]
    public enum QBXMLRPUnattendedModePrefType {
        
        umpRequired = 1,
        
        umpOptional = 2,
    }
    
    [TypeIdentifierAttribute("4351618f-9059-4a79-b638-dcb8b97b3262", "Interop.QBXMLRP2.QBXMLRPPersonalDataPrefType")]
    public enum QBXMLRPPersonalDataPrefType {
        
        pdpRequired = 1,
        
        pdpOptional = 2,
        
        pdpNotNeeded = 3,
    }
    
    /// <summary>
    /// Calls go through the COM object. Each DispId fixes which dispatch member a method maps to,
    /// so these numbers and the GUID must stay as they are.
    /// </summary>
    [ComImport()]
    [GuidAttribute("4277578A-9687-4EBC-8586-1CA4759B17C3")]
    [TypeIdentifierAttribute()]
    public interface IAuthPreferences {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispIdAttribute(5)]
        void PutUnattendedModePref([In] QBXMLRPUnattendedModePrefType unattendedModePref);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispIdAttribute(7)]
        void PutPersonalDataPref([In] QBXMLRPPersonalDataPrefType personalDataPref);
    }
    
    [GuidAttribute("1BF2FE55-3BE7-44F7-AEC4-157814B73ADB")]
    [TypeIdentifierAttribute("4351618f-9059-4a79-b638-dcb8b97b3262", "Interop.QBXMLRP2.QBFileMode")]
    public enum QBFileMode {
        
        qbFileOpenSingleUser = 0,
        
        qbFileOpenMultiUser = 1,
        
        qbFileOpenDoNotCare = 2,
    }
}
