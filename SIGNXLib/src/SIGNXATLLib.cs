/*
 * Declares the COM interop surface through which .NET code calls a component that handles
 * certificates, signing, hashing, Base64, envelopes and encryption, and through which it receives
 * that component's key-state callbacks. _DSignX lists the callable members by DispId.
 * _DSignXEvents is the outgoing interface that the component calls back on, and the delegate and
 * _DSignXEvents_Event turn that callback into a .NET event. SignX joins both, so one object both
 * takes calls and raises the event. Many operations return only an int, and their output is
 * fetched later by getters that take no data. Data therefore carries over between calls inside one
 * component object, and the order of calls on that instance matters.
 */
namespace SIGNXLib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// InterfaceIsIDispatch makes the runtime invoke each member through IDispatch with its DispId
    /// attribute rather than through a vtable slot. The DispId values, not the order of
    /// declaration, must match the component, and changing one sends the call to a different
    /// member. FHidden only keeps the interface out of type browsers.
    /// </summary>
    [Guid("225FD165-6CA7-4543-AE64-43E8CA41261B")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FHidden)]
    public interface _DSignX
    {
        
        /// <summary>
        /// Neither error getter takes an argument, so both can only report state that the component
        /// kept from an earlier call on this same instance. Another SignX object holds its own
        /// separate state.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.I4)]
        int GetLastErrorCode();
        
        [DispId(3)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetLastErrorString();
        
        /// <summary>
        /// GetSignResult has no parameters, so the string it returns must already be held by the
        /// object. It only means something after an earlier call on this instance has produced it.
        /// </summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetSignResult();
        
        /// <summary>
        /// The certificate setters and selectors here and below return only an int and hand back no
        /// certificate. Sign, SignFile, SignHash and SignPKCS7 take no certificate argument, so the
        /// certificate they use can only come from state this object holds.
        /// </summary>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.I4)]
        int SetCertByCN([MarshalAs(UnmanagedType.BStr)] string strCertCN);
        
        [DispId(6)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.I4)]
        int SetCertBySN([MarshalAs(UnmanagedType.BStr)] string strCertSN);
        
        [DispId(7)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.I4)]
        int SelectCert();
        
        /// <summary>
        /// UnmanagedType.Struct marshals the object as a VARIANT, so varData can be any value the
        /// runtime can turn into one, such as a string or byte array. Which types are accepted is
        /// decided inside the component. lHashAlgorithm is a raw int passed through unchanged, and
        /// no enum here limits its range.
        /// </summary>
        [DispId(8)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.I4)]
        int HashData([MarshalAs(UnmanagedType.Struct)] object varData, int lHashAlgorithm);
        
        /// <summary>
        /// Only the path crosses the boundary as a BSTR. The file's bytes are never passed from
        /// .NET, and the component opens the file on its side.
        /// </summary>
        [DispId(9)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.I4)]
        int HashFile([MarshalAs(UnmanagedType.BStr)] string strFileName, int lHashAlgorithm);
        
        [DispId(10)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.I4)]
        int Sign([MarshalAs(UnmanagedType.Struct)] object varData, int lHashAlgorithm);
        
        /// <summary>
        /// HashData and HashFile both return only an int. This parameterless string getter reads
        /// the value the object kept.
        /// </summary>
        [DispId(11)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetHashResult();
        
        /// <summary>
        /// Takes the input as a VARIANT, while B64Decode below takes a BSTR. The encoded text is
        /// read afterwards through the parameterless GetB64EncodeResult.
        /// </summary>
        [DispId(12)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.I4)]
        int B64Encode([MarshalAs(UnmanagedType.Struct)] object varData);
        
        [DispId(13)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetB64EncodeResult();
        
        [DispId(14)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.I4)]
        int SignFile([MarshalAs(UnmanagedType.BStr)] string strFileName, int lHashAlgorithm);
        
        /// <summary>
        /// The int selects which piece of certificate information comes back. Its values are not
        /// defined in these declarations, so callers must use the component's own numbering.
        /// </summary>
        [DispId(15)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetCurrentUsedCertInfo([In()] int lID);
        
        /// <summary>
        /// VerifyPKCS7Sign, GetPKCS7OriginData and GetPKCS7Cert each take the signed data again as
        /// a VARIANT rather than reading it from the object. The caller keeps that data and passes
        /// it to every call.
        /// </summary>
        [DispId(16)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.I4)]
        int SignPKCS7([MarshalAs(UnmanagedType.Struct)] object varData, [In()] int lHashAlgorithm);
        
        [DispId(17)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.I4)]
        int VerifyPKCS7Sign([MarshalAs(UnmanagedType.Struct)] object varData);
        
        [DispId(18)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetPKCS7OriginData([MarshalAs(UnmanagedType.Struct)] object varData);
        
        /// <summary>
        /// The result arrives as object because it is marshalled from a VARIANT, and the lType
        /// argument picks its form. Callers should test the runtime type before casting.
        /// </summary>
        [DispId(19)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetB64DecodeResult([In()] int lType);
        
        /// <summary>
        /// Takes no arguments, so whatever it clears can only be state that the other members left
        /// in this object.
        /// </summary>
        [DispId(20)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.I4)]
        int Reset();
        
        /// <summary>
        /// This and the other mode setters take a single int and return only an int. Any effect
        /// they have must act on later calls through the object's state, and it lasts on this
        /// instance until it is changed.
        /// </summary>
        [DispId(21)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.I4)]
        int ShowDataBeforeSign([In()] int lShowData);
        
        [DispId(22)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.I4)]
        int SetSelectCertDialogMode([In()] int nMode);
        
        /// <summary>
        /// Unlike the signing calls, the certificate to use is passed in as Base64 text on every
        /// call. The sealed output is read afterwards through the parameterless
        /// GetSealEnvelopeData.
        /// </summary>
        [DispId(23)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.I4)]
        int SealEnvelope(
                        [MarshalAs(UnmanagedType.Struct)] object varData, 
                        [MarshalAs(UnmanagedType.BStr)] string pszB64Cert, 
                        [In()] int lCryptAlg);
        
        /// <summary>
        /// Takes only the data and no key or certificate, so whatever it needs beyond the data must
        /// come from object state. Its output is read through GetEnvelopeData with a type selector.
        /// </summary>
        [DispId(24)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.I4)]
        int OpenEnvelope([MarshalAs(UnmanagedType.BStr)] string pszB64Data);
        
        [DispId(25)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetSealEnvelopeData();
        
        [DispId(26)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetEnvelopeData([In()] int lType);
        
        [DispId(27)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetCertExtensionInfoByOID([MarshalAs(UnmanagedType.BStr)] string szOID, [In()] int lOIDType);
        
        [DispId(28)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetOIDFriendlyName([MarshalAs(UnmanagedType.BStr)] string szOID);
        
        [DispId(29)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.I4)]
        int SetSelectCertMode([In()] int lCertType);
        
        /// <summary>
        /// GetEnCryptResult takes nothing, while GetDeCryptResult takes an int. The form of a
        /// decrypted result can therefore be chosen, but the encrypted one cannot. Both come back
        /// as VARIANT-backed objects.
        /// </summary>
        [DispId(30)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetEnCryptResult();
        
        [DispId(31)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetDeCryptResult([In()] int lType);
        
        /// <summary>
        /// This getter and GetLastCryptPassword take no arguments and return strings the object
        /// kept from an earlier call.
        /// </summary>
        [DispId(32)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetLastCryptFileName();
        
        [DispId(33)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetLastCryptPassword();
        
        [DispId(34)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.I4)]
        int SignHash([MarshalAs(UnmanagedType.Struct)] object varData, [In()] int lHashAlgorithm);
        
        /// <summary>
        /// EnCrypt and DeCrypt receive the password as a BSTR on each call. Nothing on the .NET
        /// side of these declarations keeps it between calls.
        /// </summary>
        [DispId(35)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.I4)]
        int EnCrypt(
                    [MarshalAs(UnmanagedType.Struct)] object varData, 
                    [MarshalAs(UnmanagedType.BStr)] string szPasswd, 
                    [In()] int lCryptAlgorithm);
        
        [DispId(36)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.I4)]
        int DeCrypt(
                    [MarshalAs(UnmanagedType.Struct)] object varData, 
                    [MarshalAs(UnmanagedType.BStr)] string szPassword,
                    [In()] int lCryptAlgorithm);
        
        /// <summary>
        /// GetNextCert takes no store, handle or position, so the enumeration position lives in the
        /// object. The calls run as StartEnumCert, then repeated GetNextCert, then StopEnumCert,
        /// all on one instance. A second StartEnumCert on the same object has no separate handle to
        /// keep it apart from the first.
        /// </summary>
        [DispId(37)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.I4)]
        int StartEnumCert([MarshalAs(UnmanagedType.BStr)] string strStore);
        
        [DispId(38)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.I4)]
        int GetNextCert();
        
        [DispId(39)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.I4)]
        int SetSelectCertIssuerCN([MarshalAs(UnmanagedType.BStr)] string strCN);
        
        [DispId(40)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.I4)]
        int StopEnumCert();
        
        [DispId(41)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.I4)]
        int SetCertPin([MarshalAs(UnmanagedType.BStr)] string strPasswd);
        
        [DispId(42)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.I4)]
        int SetEnableKeyNotify([In()] int lEnable);
        
        /// <summary>
        /// Takes no arguments, so it works on the certificate already held by the object. A
        /// certificate must be set or selected on this instance first.
        /// </summary>
        [DispId(43)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.I4)]
        int VerifyCurrentCert();

        /// <summary>
        /// Like the other PKCS7 readers, it gets the signed data passed in again and returns the
        /// certificate as a string directly.
        /// </summary>
        [DispId(44)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetPKCS7Cert([MarshalAs(UnmanagedType.Struct)] object varData);
        
        [DispId(45)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.I4)]
        int ParsePFXFile(
                        [MarshalAs(UnmanagedType.BStr)] string strFilePath, 
                        [MarshalAs(UnmanagedType.BStr)] string szPassword);
        
        /// <summary>
        /// Takes only a path and returns an int, so any parsed result stays in the object rather
        /// than coming back to the caller.
        /// </summary>
        [DispId(46)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.I4)]
        int ParseCertFile([MarshalAs(UnmanagedType.BStr)] string strFilePath);
        
        /// <summary>
        /// The import calls take the store name explicitly on every call.
        /// </summary>
        [DispId(47)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.I4)]
        int ImportCerFile(
                        [MarshalAs(UnmanagedType.BStr)] string strStore, 
                        [MarshalAs(UnmanagedType.BStr)] string strFilePath);
        
        [DispId(48)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.I4)]
        int ImportPFXFile(
                        [MarshalAs(UnmanagedType.BStr)] string strStore, 
                        [MarshalAs(UnmanagedType.BStr)] string strFilePath, 
                        [MarshalAs(UnmanagedType.BStr)] string strPassword);
        
        /// <summary>
        /// Takes only a serial number and no store. The store it acts on can only come from object
        /// state, such as the name given to SetDelStoreName.
        /// </summary>
        [DispId(49)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.I4)]
        int DelCertBySn([MarshalAs(UnmanagedType.BStr)] string strSn);
        
        [DispId(50)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.I4)]
        int SetDelStoreName([MarshalAs(UnmanagedType.BStr)] string strStore);
        
        /// <summary>
        /// This is the only member with no return value, so there is no int to check after the
        /// call.
        /// </summary>
        [DispId(51)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SleepMircoSecond([In()] int lMicroSecond);
        
        [DispId(52)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetCertKeyProv();
        
        [DispId(53)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.I4)]
        int B64Decode([MarshalAs(UnmanagedType.BStr)] string strB64Str);
        
        /// <summary>
        /// Takes a file path, a password and an int flag, and returns only an int. Any certificate
        /// it selects stays in the object for later calls.
        /// </summary>
        [DispId(54)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.I4)]
        int SelectPFXCert(
                        [MarshalAs(UnmanagedType.BStr)] string strFilePath, 
                        [MarshalAs(UnmanagedType.BStr)] string szPasswd, 
                        [In()] int lSaveFlag);
        
        [DispId(55)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.I4)]
        int EnCryptFile(
                        [MarshalAs(UnmanagedType.BStr)] string szlnFileName, 
                        [MarshalAs(UnmanagedType.BStr)] string szOutFileName, 
                        [MarshalAs(UnmanagedType.BStr)] string szPassword, 
                        [In()] int lCryptAlgorithm);
        
        [DispId(56)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.I4)]
        int DeCryptFile(
                        [MarshalAs(UnmanagedType.BStr)] string szlnFileName, 
                        [MarshalAs(UnmanagedType.BStr)] string szOutFileName, 
                        [MarshalAs(UnmanagedType.BStr)] string szPassword, 
                        [In()] int lCryptAlgorithm);
        
        /// <summary>
        /// The certificate is given as Base64 text and kept by the object, just as with the CN and
        /// serial setters.
        /// </summary>
        [DispId(57)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.I4)]
        int SetCertByB64([MarshalAs(UnmanagedType.BStr)] string strB64Code);
        
        /// <summary>
        /// VerifyCertByB64 and VerifyCertByFile take the same int flag and differ only in where the
        /// certificate comes from: inline text or a file path.
        /// </summary>
        [DispId(58)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.I4)]
        int VerifyCertByB64(
                            [MarshalAs(UnmanagedType.BStr)] string strB64CertContent, 
                            [In()] int lVerifyCrl);
        
        [DispId(59)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.I4)]
        int VerifyCertByFile([MarshalAs(UnmanagedType.BStr)] string strFile, [In()] int lVerifyCrl);
        
        /// <summary>
        /// The original data, the signature and the certificate are all passed in, so this call
        /// does not rely on the certificate held by the object. The hash algorithm is passed again
        /// as an int rather than read from the signature data.
        /// </summary>
        [DispId(60)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.I4)]
        int VerifySign(
                        [MarshalAs(UnmanagedType.Struct)] object varOriginData, 
                        [MarshalAs(UnmanagedType.Struct)] object varSignData, 
                        [MarshalAs(UnmanagedType.BStr)] string strB64CertContent, 
                        [In()] int lHashAlgorithm, 
                        [In()] int lVerifyCert);
    }
    
    /// <summary>
    /// This is the outgoing dispinterface that the component calls. .NET code does not implement it
    /// directly. Instead, a sink created by the event provider receives DispId 1 and turns it into
    /// the OnEvenKeyStateNotify event.
    /// </summary>
    [Guid("C7597018-9471-4A7A-8F64-1E9F5C86D93A")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _DSignXEvents
    {
        
        /// <summary>
        /// DispId 1 must match the id the component fires on, or the sink never receives the call.
        /// Both ints are forwarded to handlers exactly as received.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnEvenKeyStateNotify([In()] int lKeyType, [In()] int lMsg);
    }
    
    /// <summary>
    /// ComVisible(false) keeps the delegate out of COM. Its parameter list mirrors
    /// OnEvenKeyStateNotify in _DSignXEvents so both values can be forwarded unchanged, and
    /// changing either signature breaks that match.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DSignXEvents_OnEvenKeyStateNotifyEventHandler(int lKeyType, int lMsg);

    /// <summary>
    /// Coclass interface that callers create with new SignX(); the runtime makes a SignXClass
    /// for it. It carries _DSignX's Guid and joins the methods with the key-state event.
    /// </summary>
    [Guid("225FD165-6CA7-4543-AE64-43E8CA41261B")]
    [CoClass(typeof(SignXClass))]
    [ComImport()]
    public interface SignX : _DSignX, _DSignXEvents_Event
    {
    }
    
    /// <summary>
    /// .NET event face of the _DSignXEvents source: adding or removing a handler goes to a
    /// _DSignXEvents_EventProvider, which advises a sink on the component's connection point.
    /// </summary>
    [ComEventInterface(typeof(_DSignXEvents), typeof(_DSignXEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _DSignXEvents_Event
    {
        
        /// <summary>
        /// SignX inherits this event, so handlers are added on the same object whose methods are
        /// called. Notifications and calls therefore come from one instance.
        /// </summary>
        event _DSignXEvents_OnEvenKeyStateNotifyEventHandler OnEvenKeyStateNotify;
    }
}
