/*
 * Wraps a COM signing and certificate component so managed code can call it. SignXClass is an
 * imported coclass whose extern members have no managed bodies. The runtime forwards each call to
 * the COM object created from the class GUID, marshalling strings as BSTR and object arguments as
 * VARIANT. Several getters take no arguments, so what they return comes from state the COM object
 * kept from earlier calls on the same instance. Key-state notifications go the other way: the COM
 * object calls _DSignXEvents_SinkHelper, which passes them to one managed delegate.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SIGNXLib
{
    /// <summary>
    /// Hidden from type-library browsing and given no generated class interface, so COM clients see
    /// this sink only through the _DSignXEvents interface it implements.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _DSignXEvents_SinkHelper : _DSignXEvents
    {
        /// <summary>
        /// The single managed target for notifications. It is public so code outside the class can
        /// assign it, because the constructor leaves it null. Whoever assigns or combines it
        /// decides how many handlers run.
        /// </summary>
        public _DSignXEvents_OnEvenKeyStateNotifyEventHandler m_OnEvenKeyStateNotifyDelegate;

        /// <summary>
        /// Set to zero by the constructor and not read by any member here, so any other value has
        /// to be stored by code outside this class.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Called by the COM object for each key-state notification. Both ints are passed through
        /// unchanged. When no delegate is assigned, the call just returns and the notification is
        /// dropped without error.
        /// </summary>
        public void OnEvenKeyStateNotify(int lKeyType, int lMsg)
        {
            if (m_OnEvenKeyStateNotifyDelegate != null)
            {
                m_OnEvenKeyStateNotifyDelegate(lKeyType, lMsg);
                return;
            }
        }

        /// <summary>
        /// Internal, so only code in this assembly can create a sink. It starts with no delegate
        /// and a zero cookie, so notifications are ignored until a delegate is assigned.
        /// </summary>
        internal _DSignXEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnEvenKeyStateNotifyDelegate = null;
        }
    }

    /// <summary>
    /// Because of ComImport with the Guid below, new SignXClass() asks COM to create the object
    /// registered under that CLSID, and it throws a COMException when nothing is registered.
    /// ComSourceInterfaces names the outgoing event interface as a null-separated list, which lets
    /// the event declared below be wired to the object's connection points.
    /// </summary>
    [ComImport]
    [ComSourceInterfaces("SIGNXLib._DSignXEvents\0\0")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
    [Guid("03F5B3D4-98BC-4B92-9719-681772AAD5DD")]
    public class SignXClass : _DSignX, SignX, _DSignXEvents_Event
    {
        /// <summary>
        /// Key-state notifications; the runtime hands add and remove to _DSignXEvents_EventProvider.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern event _DSignXEvents_OnEvenKeyStateNotifyEventHandler OnEvenKeyStateNotify;

        /// <summary>
        /// Every member is marked PreserveSig, so the managed signature matches the native one. An
        /// int result is whatever the COM method returns, failures are not turned into exceptions,
        /// and callers must check the codes themselves. DispId values are the IDispatch member
        /// numbers used when the object is called late-bound.
        /// </summary>
        [PreserveSig]
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int GetLastErrorCode();

        /// <summary>
        /// The native BSTR is converted into a managed string by the marshaller. Like
        /// GetLastErrorCode it takes no argument, so it can only report state the COM object kept
        /// from an earlier call.
        /// </summary>
        [DispId(3)]
        [PreserveSig]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern string GetLastErrorString();

        /// <summary>
        /// Takes no input, so its value depends only on calls already made on this same instance;
        /// calling it through a different SignXClass object reads that object's state instead.
        /// </summary>
        [DispId(4)]
        [PreserveSig]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern string GetSignResult();

        /// <summary>
        /// The name string goes across as a BSTR. A null managed string becomes a null BSTR, and
        /// how that is treated is decided by the COM object.
        /// </summary>
        [DispId(5)]
        [PreserveSig]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int SetCertByCN([MarshalAs(UnmanagedType.BStr)] string strCertCN);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [PreserveSig]
        [DispId(6)]
        public virtual extern int SetCertBySN([MarshalAs(UnmanagedType.BStr)] string strCertSN);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(7)]
        [PreserveSig]
        public virtual extern int SelectCert();

        /// <summary>
        /// MarshalAs Struct sends varData as a VARIANT, so its managed type (string, array or boxed
        /// number) decides the VARIANT type the COM side receives. lHashAlgorithm is passed as a
        /// plain 32-bit value whose meaning the COM object defines.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [PreserveSig]
        [DispId(8)]
        public virtual extern int HashData([MarshalAs(UnmanagedType.Struct)] object varData, int lHashAlgorithm);

        [PreserveSig]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(9)]
        public virtual extern int HashFile([MarshalAs(UnmanagedType.BStr)] string strFileName, int lHashAlgorithm);

        [DispId(10)]
        [PreserveSig]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int Sign([MarshalAs(UnmanagedType.Struct)] object varData, int lHashAlgorithm);

        /// <summary>
        /// No argument, so the hash it returns must be state kept from an earlier call on this
        /// instance.
        /// </summary>
        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [PreserveSig]
        public virtual extern string GetHashResult();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [PreserveSig]
        [DispId(12)]
        public virtual extern int B64Encode([MarshalAs(UnmanagedType.Struct)] object varData);

        [DispId(13)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [PreserveSig]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern string GetB64EncodeResult();

        [DispId(14)]
        [PreserveSig]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int SignFile([MarshalAs(UnmanagedType.BStr)] string strFileName, int lHashAlgorithm);

        /// <summary>
        /// lID selects which piece of certificate information comes back. Its valid values are
        /// defined by the COM object, and the BSTR result is converted into a managed string.
        /// </summary>
        [PreserveSig]
        [DispId(15)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern string GetCurrentUsedCertInfo(int lID);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [PreserveSig]
        [DispId(16)]
        public virtual extern int SignPKCS7([MarshalAs(UnmanagedType.Struct)] object varData, int lHashAlgorithm);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [PreserveSig]
        [DispId(17)]
        public virtual extern int VerifyPKCS7Sign([MarshalAs(UnmanagedType.Struct)] object varData);

        [PreserveSig]
        [DispId(18)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetPKCS7OriginData([MarshalAs(UnmanagedType.Struct)] object varData);

        /// <summary>
        /// Returns a VARIANT converted to a managed object, so its runtime type follows whatever
        /// VARIANT type the COM object produced. Callers should test the type before casting.
        /// GetEnvelopeData, GetEnCryptResult and GetDeCryptResult return values the same way.
        /// </summary>
        [DispId(19)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [PreserveSig]
        public virtual extern object GetB64DecodeResult(int lType);

        [PreserveSig]
        [DispId(20)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int Reset();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(21)]
        [PreserveSig]
        public virtual extern int ShowDataBeforeSign(int lShowData);

        [PreserveSig]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(22)]
        public virtual extern int SetSelectCertDialogMode(int nMode);

        /// <summary>
        /// Mixes marshalling kinds in one call: the data as a VARIANT, the certificate text as a
        /// BSTR and lCryptAlg as a plain int. The output is not returned here and has to be read
        /// through a separate getter.
        /// </summary>
        [PreserveSig]
        [DispId(23)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int SealEnvelope([MarshalAs(UnmanagedType.Struct)] object varData, [MarshalAs(UnmanagedType.BStr)] string pszB64Cert, int lCryptAlg);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [PreserveSig]
        [DispId(24)]
        public virtual extern int OpenEnvelope([MarshalAs(UnmanagedType.BStr)] string pszB64Data);

        /// <summary>
        /// Parameterless like the other getters, so it reads whatever envelope state this instance
        /// currently holds.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [PreserveSig]
        [DispId(25)]
        public virtual extern string GetSealEnvelopeData();

        [DispId(26)]
        [PreserveSig]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern object GetEnvelopeData(int lType);

        [PreserveSig]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(27)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern string GetCertExtensionInfoByOID([MarshalAs(UnmanagedType.BStr)] string szOID, int lOIDType);

        [PreserveSig]
        [DispId(28)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern string GetOIDFriendlyName([MarshalAs(UnmanagedType.BStr)] string szOID);

        [DispId(29)]
        [PreserveSig]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int SetSelectCertMode(int lCertType);

        /// <summary>
        /// Unlike GetDeCryptResult it takes no type selector, so the caller gets a single VARIANT
        /// form and must inspect its managed type.
        /// </summary>
        [DispId(30)]
        [PreserveSig]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern object GetEnCryptResult();

        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(31)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [PreserveSig]
        public virtual extern object GetDeCryptResult(int lType);

        [DispId(32)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [PreserveSig]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetLastCryptFileName();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(33)]
        [PreserveSig]
        public virtual extern string GetLastCryptPassword();

        [PreserveSig]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(34)]
        public virtual extern int SignHash([MarshalAs(UnmanagedType.Struct)] object varData, int lHashAlgorithm);

        [DispId(35)]
        [PreserveSig]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int EnCrypt([MarshalAs(UnmanagedType.Struct)] object varData, [MarshalAs(UnmanagedType.BStr)] string szPasswd, int lCryptAlgorithm);

        [DispId(36)]
        [PreserveSig]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int DeCrypt([MarshalAs(UnmanagedType.Struct)] object varData, [MarshalAs(UnmanagedType.BStr)] string szPassword, int lCryptAlgorithm);

        /// <summary>
        /// GetNextCert and StopEnumCert take no handle, so any enumeration position must be kept
        /// inside the COM object, one per instance.
        /// </summary>
        [DispId(37)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [PreserveSig]
        public virtual extern int StartEnumCert([MarshalAs(UnmanagedType.BStr)] string strStore);

        [DispId(38)]
        [PreserveSig]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int GetNextCert();

        [DispId(39)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [PreserveSig]
        public virtual extern int SetSelectCertIssuerCN([MarshalAs(UnmanagedType.BStr)] string strCN);

        [PreserveSig]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(40)]
        public virtual extern int StopEnumCert();

        /// <summary>
        /// The password is sent as a BSTR like every other string here. The only feedback the
        /// wrapper gives is the raw int result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [PreserveSig]
        [DispId(41)]
        public virtual extern int SetCertPin([MarshalAs(UnmanagedType.BStr)] string strPasswd);

        [DispId(42)]
        [PreserveSig]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int SetEnableKeyNotify(int lEnable);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [PreserveSig]
        [DispId(43)]
        public virtual extern int VerifyCurrentCert();

        [PreserveSig]
        [DispId(44)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern string GetPKCS7Cert([MarshalAs(UnmanagedType.Struct)] object varData);

        [DispId(45)]
        [PreserveSig]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int ParsePFXFile([MarshalAs(UnmanagedType.BStr)] string strFilePath, [MarshalAs(UnmanagedType.BStr)] string szPassword);

        [PreserveSig]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(46)]
        public virtual extern int ParseCertFile([MarshalAs(UnmanagedType.BStr)] string strFilePath);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [PreserveSig]
        [DispId(47)]
        public virtual extern int ImportCerFile([MarshalAs(UnmanagedType.BStr)] string strStore, [MarshalAs(UnmanagedType.BStr)] string strFilePath);

        [PreserveSig]
        [DispId(48)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int ImportPFXFile([MarshalAs(UnmanagedType.BStr)] string strStore, [MarshalAs(UnmanagedType.BStr)] string strFilePath, [MarshalAs(UnmanagedType.BStr)] string strPassword);

        [PreserveSig]
        [DispId(49)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int DelCertBySn([MarshalAs(UnmanagedType.BStr)] string strSn);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [PreserveSig]
        [DispId(50)]
        public virtual extern int SetDelStoreName([MarshalAs(UnmanagedType.BStr)] string strStore);

        /// <summary>
        /// The only void member. With PreserveSig nothing is returned, so the caller cannot see any
        /// failure on the COM side from this call.
        /// </summary>
        [DispId(51)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [PreserveSig]
        public virtual extern void SleepMircoSecond(int lMicroSecond);

        /// <summary>
        /// Another state getter with no input; its string reflects whichever certificate this
        /// instance currently holds.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [PreserveSig]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(52)]
        public virtual extern string GetCertKeyProv();

        [PreserveSig]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(53)]
        public virtual extern int B64Decode([MarshalAs(UnmanagedType.BStr)] string strB64Str);

        [DispId(54)]
        [PreserveSig]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int SelectPFXCert([MarshalAs(UnmanagedType.BStr)] string strFilePath, [MarshalAs(UnmanagedType.BStr)] string szPasswd, int lSaveFlag);

        /// <summary>
        /// Nothing in this wrapper checks the file names, password or algorithm value. Any check
        /// happens in the COM object and shows up only in the int result. DeCryptFile takes the
        /// same argument layout.
        /// </summary>
        [DispId(55)]
        [PreserveSig]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int EnCryptFile([MarshalAs(UnmanagedType.BStr)] string szlnFileName, [MarshalAs(UnmanagedType.BStr)] string szOutFileName, [MarshalAs(UnmanagedType.BStr)] string szPassword, int lCryptAlgorithm);

        [PreserveSig]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(56)]
        public virtual extern int DeCryptFile([MarshalAs(UnmanagedType.BStr)] string szlnFileName, [MarshalAs(UnmanagedType.BStr)] string szOutFileName, [MarshalAs(UnmanagedType.BStr)] string szPassword, int lCryptAlgorithm);

        /// <summary>
        /// The certificate text is passed through as a BSTR without any decoding on the managed
        /// side.
        /// </summary>
        [PreserveSig]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(57)]
        public virtual extern int SetCertByB64([MarshalAs(UnmanagedType.BStr)] string strB64Code);

        /// <summary>
        /// lVerifyCrl is an int flag passed unchanged; the values it accepts are defined by the COM
        /// object, as for VerifyCertByFile.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [PreserveSig]
        [DispId(58)]
        public virtual extern int VerifyCertByB64([MarshalAs(UnmanagedType.BStr)] string strB64CertContent, int lVerifyCrl);

        [PreserveSig]
        [DispId(59)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int VerifyCertByFile([MarshalAs(UnmanagedType.BStr)] string strFile, int lVerifyCrl);

        /// <summary>
        /// The original data and the signature are both sent as VARIANTs, so each can be any
        /// managed type that marshals to one. The certificate goes as a BSTR, and lHashAlgorithm
        /// and lVerifyCert as plain ints. The result is again a raw code, not an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [PreserveSig]
        [DispId(60)]
        public virtual extern int VerifySign([MarshalAs(UnmanagedType.Struct)] object varOriginData, [MarshalAs(UnmanagedType.Struct)] object varSignData, [MarshalAs(UnmanagedType.BStr)] string strB64CertContent, int lHashAlgorithm, int lVerifyCert);
    }
}
