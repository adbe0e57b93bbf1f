/*
 * Maps each business-logic interface to a factory delegate, so Resolve<T> builds a new object on
 * every call. An interface missing from the table makes the dictionary lookup throw
 * KeyNotFoundException.
 */
using System;
using System.Collections.Generic;
using KG.Application.BLL;
using KG.Application.IBLL;

namespace KG.Application
{
    /// <summary>Hands out the business-logic objects by their interface.</summary>
    public static class AppFactory
    {
        private static readonly Dictionary<Type, Func<object>> registry = new Dictionary<Type, Func<object>>
        {
            { typeof(IPlATFORM_ALLAREABLL), () => new PlATFORM_ALLAREABLL() },
            { typeof(IPLATFORM_USER_DAILYCHECKBLL), () => new PLATFORM_USER_DAILYCHECKBLL() },
            { typeof(IPLATFORM_USER_USERMSGBLL), () => new PLATFORM_USER_USERMSGBLL() },
            { typeof(IDB_VERIFYCODEBLL), () => new DB_VERIFYCODEBLL() },
        };

        public static T Resolve<T>()
        {
            return (T)registry[typeof(T)]();
        }
    }
}
