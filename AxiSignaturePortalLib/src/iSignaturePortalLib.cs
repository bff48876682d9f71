namespace iSignaturePortalLib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Dispatch interface of the signature-key ActiveX control, with the members AxiSignaturePortal
    /// calls. The control's type library is not on hand, so the Guid is IDispatch's own and no
    /// member has a DispId: each call binds by its member name through IDispatch.
    /// </summary>
    [Guid("00020400-0000-0000-C000-000000000046")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _DiSignaturePortal
    {
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void AboutBox();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string WebRegisterKey([MarshalAs(UnmanagedType.BStr)] string strUserName, [MarshalAs(UnmanagedType.BStr)] string strKeyPin, int bJni, [MarshalAs(UnmanagedType.BStr)] string srtExt);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.I4)]
        int WebVerifyPin([MarshalAs(UnmanagedType.BStr)] string strKeyPin);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Web3DesCrypt([MarshalAs(UnmanagedType.BStr)] string pCryptData, [MarshalAs(UnmanagedType.BStr)] string pKeyPin);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string WebGetUserName([MarshalAs(UnmanagedType.BStr)] string strKeyPin);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string WebHashData([MarshalAs(UnmanagedType.BStr)] string pHashData);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string WebGetKeySn();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.I4)]
        int WebChangeUserPin([MarshalAs(UnmanagedType.BStr)] string strOldPin, [MarshalAs(UnmanagedType.BStr)] string strNewPin);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.I4)]
        int WebSaveUserData([MarshalAs(UnmanagedType.BStr)] string pData);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string WebGetUserData();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.I4)]
        int WebKeyExist();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void WebShowInternalMsg(bool showMsg);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.I4)]
        int WebGetErrorCode();
    }
    
    /// <summary>
    /// Event source interface of the control; no event of it is known or handled, so it has no
    /// members. Like _DiSignaturePortal it carries IDispatch's Guid.
    /// </summary>
    [Guid("00020400-0000-0000-C000-000000000046")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _DiSignaturePortalEvents
    {
    }
}
