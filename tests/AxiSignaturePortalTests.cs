/*
 * Checks that each wrapper method of AxiSignaturePortal throws InvalidActiveXStateException while
 * the ActiveX control is not created, and that the exception's text names the method, so a failure
 * points at the call that was made.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AxiSignaturePortalLib;
using Xunit;

namespace Tests
{
    public class AxiSignaturePortalTests
    {
        [Fact]
        public void Every_call_names_itself_while_the_control_is_not_loaded()
        {
            using (var form = new Form())
            {
                var portal = new AxiSignaturePortal();
                ((System.ComponentModel.ISupportInitialize)portal).BeginInit();
                // The form is never shown, so it is not created and the control stays in the
                // not-loaded state for every call below.
                form.Controls.Add(portal);
                ((System.ComponentModel.ISupportInitialize)portal).EndInit();

                // Each key is the method name that the matching exception's text must contain.
                var calls = new Dictionary<string, Action> {
                    { "AboutBox", () => portal.AboutBox() },
                    { "WebRegisterKey", () => portal.WebRegisterKey("user", "pin", 0, "") },
                    { "WebVerifyPin", () => portal.WebVerifyPin("pin") },
                    { "Web3DesCrypt", () => portal.Web3DesCrypt("data", "pin") },
                    { "WebGetUserName", () => portal.WebGetUserName("pin") },
                    { "WebHashData", () => portal.WebHashData("data") },
                    { "WebGetKeySn", () => portal.WebGetKeySn() },
                    { "WebChangeUserPin", () => portal.WebChangeUserPin("old", "new") },
                    { "WebSaveUserData", () => portal.WebSaveUserData("data") },
                    { "WebGetUserData", () => portal.WebGetUserData() },
                    { "WebKeyExist", () => portal.WebKeyExist() },
                    { "WebShowInternalMsg", () => portal.WebShowInternalMsg(true) },
                    { "WebGetErrorCode", () => portal.WebGetErrorCode() },
                };
                foreach (var call in calls)
                {
                    var error = Assert.Throws<AxHost.InvalidActiveXStateException>(call.Value);
                    // ToString holds both the message and the stack trace, so the name may be
                    // found in either.
                    Assert.Contains(call.Key, error.ToString());
                }
            }
        }
    }
}
