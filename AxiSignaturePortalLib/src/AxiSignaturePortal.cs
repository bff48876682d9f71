/*
 * Hosts a COM control inside Windows Forms through AxHost and forwards each public call to it.
 * AxHost calls AttachInterfaces, which casts the created control to _DiSignaturePortal and stores
 * it in ocx. Every wrapper method then checks ocx: while it is null the method throws
 * InvalidActiveXStateException, otherwise it passes its arguments through and returns the
 * control's result unchanged. CreateSink connects an AxiSignaturePortalEventMulticaster to the
 * control's _DiSignaturePortalEvents connection point, and DetachSink disconnects it through the
 * shared cookie. Exceptions in all three hooks are caught and dropped.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Windows.Forms;
using iSignaturePortalLib;

namespace AxiSignaturePortalLib
{
    /// <summary>
    /// The class ID in this attribute and the string given to the base constructor name the same
    /// COM class, so changing one without the other would make them disagree.
    /// </summary>
    [System.Windows.Forms.AxHost.ClsidAttribute("{c044e18e-417c-441c-8156-91d9f5544e02}")]
    [DesignTimeVisible(true)]
    public class AxiSignaturePortal : System.Windows.Forms.AxHost {
        /// <summary>
        /// Stays null until AttachInterfaces succeeds; a failed cast leaves it null, so every
        /// wrapper call keeps throwing instead of reaching the control.
        /// </summary>
        private iSignaturePortalLib._DiSignaturePortal ocx;
        private AxiSignaturePortalEventMulticaster eventMulticaster;
        /// <summary>
        /// Set by CreateSink and read by DetachSink; it is the only handle for undoing the event
        /// connection.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;

        public AxiSignaturePortal() : base("c044e18e-417c-441c-8156-91d9f5544e02")
        {
            // Registers AboutBox as the delegate AxHost uses when the about box is requested, so
            // that path also goes through the null check in AboutBox.
            SetAboutBoxDelegate(new System.Windows.Forms.AxHost.AboutBoxDelegate(AboutBox));
        }

        public virtual void AboutBox() {
            if ((this.ocx == null)) {
                // The exception carries the member name and marks it as a method call, so the
                // caller can see which operation ran before the control was attached.
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AboutBox", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.AboutBox();
        }

        public virtual string WebRegisterKey(string strUserName, string strKeyPin, int bJni, string srtExt) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("WebRegisterKey", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Arguments reach the control exactly as given; nothing here checks for null or empty
            // strings, so the control decides how to handle them.
            string returnValue = ocx.WebRegisterKey(strUserName, strKeyPin, bJni, srtExt);
            return returnValue;
        }

        public virtual int WebVerifyPin(string strKeyPin) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("WebVerifyPin", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = ocx.WebVerifyPin(strKeyPin);
            return returnValue;
        }

        public virtual string Web3DesCrypt(string pCryptData, string pKeyPin) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Web3DesCrypt", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string returnValue = ocx.Web3DesCrypt(pCryptData, pKeyPin);
            return returnValue;
        }

        public virtual string WebGetUserName(string strKeyPin) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("WebGetUserName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string returnValue = ocx.WebGetUserName(strKeyPin);
            return returnValue;
        }

        public virtual string WebHashData(string pHashData) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("WebHashData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string returnValue = ocx.WebHashData(pHashData);
            return returnValue;
        }

        public virtual string WebGetKeySn() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("WebGetKeySn", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string returnValue = ocx.WebGetKeySn();
            return returnValue;
        }

        public virtual int WebChangeUserPin(string strOldPin, string strNewPin) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("WebChangeUserPin", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = ocx.WebChangeUserPin(strOldPin, strNewPin);
            return returnValue;
        }

        public virtual int WebSaveUserData(string pData) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("WebSaveUserData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = ocx.WebSaveUserData(pData);
            return returnValue;
        }

        public virtual string WebGetUserData() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("WebGetUserData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string returnValue = ocx.WebGetUserData();
            return returnValue;
        }

        public virtual int WebKeyExist() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("WebKeyExist", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = ocx.WebKeyExist();
            return returnValue;
        }

        /// <summary>
        /// Passes the flag straight through and returns nothing, so any effect is visible only
        /// through the control itself.
        /// </summary>
        public virtual void WebShowInternalMsg(bool showMsg) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("WebShowInternalMsg", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.WebShowInternalMsg(showMsg);
        }

        public virtual int WebGetErrorCode() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("WebGetErrorCode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Returns whatever number the control reports; this wrapper does not interpret or
            // translate it.
            int returnValue = ocx.WebGetErrorCode();
            return returnValue;
        }

        protected override void CreateSink() 
        {
            try
            {
                // The multicaster is created before the cookie because ConnectionPointCookie needs
                // the sink object in order to subscribe. If ocx is null or the connection point is
                // missing, the cookie constructor throws, the catch drops it, and cookie stays
                // unset, so no events arrive.
                this.eventMulticaster = new AxiSignaturePortalEventMulticaster(this);
                this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(_DiSignaturePortalEvents));
            }
            catch (Exception)
            {
            }
        }

        protected override void DetachSink() 
        {
            try
            {
                // If CreateSink failed, cookie is null and this call throws
                // NullReferenceException; the catch hides it, so detaching does not throw in that
                // state.
                this.cookie.Disconnect();
            }
            catch (Exception)
            {
            }
        }
        
        protected override void AttachInterfaces()
        {
            try
            {
                // GetOcx returns the underlying COM object. If that object does not implement
                // _DiSignaturePortal, the cast throws and ocx stays null.
                this.ocx = (_DiSignaturePortal)this.GetOcx();
            }
            catch (Exception )
            {
            }
        }
    }
    
    /// <summary>
    /// ClassInterfaceType.None makes COM see only the implemented _DiSignaturePortalEvents
    /// interface on this sink, not a generated class interface.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxiSignaturePortalEventMulticaster : _DiSignaturePortalEvents
    {
        private AxiSignaturePortal parent;
        public AxiSignaturePortalEventMulticaster(AxiSignaturePortal parent)
        {
            // Keeps the hosting control so the sink can refer back to it.
            this.parent = parent;
        }
    }
}
