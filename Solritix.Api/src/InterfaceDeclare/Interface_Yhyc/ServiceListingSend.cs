/*
 * Carries six string values through plain get and set properties whose names serve as the JSON
 * keys when the object goes through Json.NET.
 */
using Newtonsoft.Json;

namespace Solritix.Api.InterfaceDeclare.Interface_Yhyc
{
    public class ServiceListingSend
    {
        private string _djxh;

        private string _nsrsbh;

        private string _czydm;

        /// <summary>
        /// password is an ordinary public property, so default Json.NET serialization writes it out
        /// together with the other members.
        /// </summary>
        private string _password;

        /// <summary>
        /// No format check is applied to jzrq; the string is stored exactly as given.
        /// </summary>
        private string _jzrq;

        private string _meth;

        public string djxh
        {
            get
            {
                return this._djxh;
            }
            set
            {
                this._djxh = value;
            }
        }

        public string nsrsbh
        {
            get
            {
                return this._nsrsbh;
            }
            set
            {
                this._nsrsbh = value;
            }
        }

        public string czydm
        {
            get
            {
                return this._czydm;
            }
            set
            {
                this._czydm = value;
            }
        }

        public string password
        {
            get
            {
                return this._password;
            }
            set
            {
                this._password = value;
            }
        }

        public string jzrq
        {
            get
            {
                return this._jzrq;
            }
            set
            {
                this._jzrq = value;
            }
        }

        /// <summary>
        /// Every value, meth included, stays null until assigned and is not validated by this
        /// class.
        /// </summary>
        public string meth
        {
            get
            {
                return this._meth;
            }
            set
            {
                this._meth = value;
            }
        }
    }
}
