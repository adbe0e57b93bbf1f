/*
 * Maps each parameter key to a request body type and creates a new, empty instance of that type by
 * reflection, so every caller gets its own object to fill in.
 */
using System;
using System.Collections.Generic;
using KG.Application.DTO;

namespace KG.Application
{
    /// <summary>
    /// Creates the request body registered under a parameter key.
    /// </summary>
    public static class ParaFactory
    {
        private static readonly Dictionary<string, Type> bodies = new Dictionary<string, Type>
        {
            { "login.send.verify.params", typeof(ReqLoginSendVerifyBody) },
            { "register.params", typeof(ReqSubmitRegisterBody) },
            { "update.invite.code.params", typeof(ReqUpdateInviteCode) },
            { "update.local.password.params", typeof(ReqUpdateLocalPwd) },
            { "update.phonenum.params", typeof(ReqUpdatePhoneNum) },
        };

        public static object CreateInstance(string key)
        {
            Type type;
            // An unknown key throws ArgumentException instead of returning null. The dictionary
            // uses the default string comparer, so a key that differs only in letter case is also
            // unknown.
            if (!bodies.TryGetValue(key, out type)) throw new ArgumentException("unknown parameter key " + key, "key");
            return Activator.CreateInstance(type);
        }
    }
}
