/*
 * Holds one row of invoice-related data as seventeen string properties, each backed by its own
 * private field, with no logic beyond plain get and set. No member carries a Json.NET attribute,
 * so when the class goes through that library the JSON keys are the property names exactly as
 * written, and deserialization fills the properties whose names match.
 */
using Newtonsoft.Json;

namespace Solritix.Api.InterfaceDeclare.Interface_Yhyc
{
    public class InvoiceGridRow
    {
        /// <summary>
        /// Every backing field starts as null and stays null until its property is assigned, so a
        /// row read from JSON that lacks a key keeps null for that member.
        /// </summary>
        private string _djxh;

        private string _nsrsbh;

        private string _nsrmc;

        private string _fplb;

        private string _fpmc;

        private string _fpdm;

        private string _fphmd;

        private string _lyfs;

        private string _lyrq;

        private string _lyyf;

        private string _kjfs;

        private string _kjje;

        private string _kjqsrq;

        private string _kjjsrq;

        private string _yf;

        private string _zffs;

        private string _jyfs;

        /// <summary>
        /// Each accessor reads or writes only its own field, with no trimming, validation or
        /// conversion, so empty strings and nulls pass through unchanged.
        /// </summary>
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

        /// <summary>
        /// nsrsbh and djxh also appear on ServiceListingSend with the same string type, but nothing
        /// here ties a row's values to those of a ServiceListingSend instance.
        /// </summary>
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

        public string nsrmc
        {
            get
            {
                return this._nsrmc;
            }
            set
            {
                this._nsrmc = value;
            }
        }

        public string fplb
        {
            get
            {
                return this._fplb;
            }
            set
            {
                this._fplb = value;
            }
        }

        public string fpmc
        {
            get
            {
                return this._fpmc;
            }
            set
            {
                this._fpmc = value;
            }
        }

        public string fpdm
        {
            get
            {
                return this._fpdm;
            }
            set
            {
                this._fpdm = value;
            }
        }

        public string fphmd
        {
            get
            {
                return this._fphmd;
            }
            set
            {
                this._fphmd = value;
            }
        }

        public string lyfs
        {
            get
            {
                return this._lyfs;
            }
            set
            {
                this._lyfs = value;
            }
        }

        public string lyrq
        {
            get
            {
                return this._lyrq;
            }
            set
            {
                this._lyrq = value;
            }
        }

        public string lyyf
        {
            get
            {
                return this._lyyf;
            }
            set
            {
                this._lyyf = value;
            }
        }

        public string kjfs
        {
            get
            {
                return this._kjfs;
            }
            set
            {
                this._kjfs = value;
            }
        }

        /// <summary>
        /// Held as text like every other member, so any parsing of this value into another type
        /// happens outside this class.
        /// </summary>
        public string kjje
        {
            get
            {
                return this._kjje;
            }
            set
            {
                this._kjje = value;
            }
        }

        /// <summary>
        /// kjqsrq and kjjsrq are independent strings; no check compares one against the other or
        /// requires both to be set.
        /// </summary>
        public string kjqsrq
        {
            get
            {
                return this._kjqsrq;
            }
            set
            {
                this._kjqsrq = value;
            }
        }

        public string kjjsrq
        {
            get
            {
                return this._kjjsrq;
            }
            set
            {
                this._kjjsrq = value;
            }
        }

        public string yf
        {
            get
            {
                return this._yf;
            }
            set
            {
                this._yf = value;
            }
        }

        public string zffs
        {
            get
            {
                return this._zffs;
            }
            set
            {
                this._zffs = value;
            }
        }

        /// <summary>
        /// Renaming this or any other property changes the JSON key it is read from and written to,
        /// since no attribute fixes the name.
        /// </summary>
        public string jyfs
        {
            get
            {
                return this._jyfs;
            }
            set
            {
                this._jyfs = value;
            }
        }
    }
}
