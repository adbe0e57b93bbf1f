/*
 * Groups nine grid objects under the property names used as JSON keys, each held in its own field
 * with plain get and set. The backing fields carry different names from their properties, which
 * does not affect Json.NET, because by default it reads and writes public properties and skips
 * private fields.
 */
using Newtonsoft.Json;

namespace Solritix.Api.InterfaceDeclare.Interface_Yhyc
{
    public class ServiceListingBack
    {
        /// <summary>
        /// All nine fields start null; a grid missing from the input stays null, so readers must
        /// check each one before use.
        /// </summary>
        private sfglfwsxqd_nsrxxGrid _taxpayerInfoGrid;

        private PaymentApprovalGrid _paymentApprovalGrid;

        private PreferentialPolicyGrid _preferentialPolicyGrid;

        private PreferentialPolicyDetailGrid _preferentialPolicyDetailGrid;

        private InvoiceGrid _invoiceGrid;

        private ReportGrid _reportGrid;

        private AdjustmentGrid _adjustmentGrid;

        private TaxpayerGrid _taxpayerGrid;

        private AmountGrid _amountGrid;

        /// <summary>
        /// The property shares its name with its type, which C# allows by resolving each use from
        /// context, so a rename of either must keep both kinds of reference straight.
        /// </summary>
        public sfglfwsxqd_nsrxxGrid sfglfwsxqd_nsrxxGrid
        {
            get
            {
                return this._taxpayerInfoGrid;
            }
            set
            {
                this._taxpayerInfoGrid = value;
            }
        }

        public PaymentApprovalGrid sfglfwsxqd_jnspGrid
        {
            get
            {
                return this._paymentApprovalGrid;
            }
            set
            {
                this._paymentApprovalGrid = value;
            }
        }

        public PreferentialPolicyGrid sfglfwsxqd_yhzcGrid
        {
            get
            {
                return this._preferentialPolicyGrid;
            }
            set
            {
                this._preferentialPolicyGrid = value;
            }
        }

        public PreferentialPolicyDetailGrid sfglfwsxqd_yhzc_psGrid
        {
            get
            {
                return this._preferentialPolicyDetailGrid;
            }
            set
            {
                this._preferentialPolicyDetailGrid = value;
            }
        }

        /// <summary>
        /// Only the property name decides the JSON key, so sfglfwsxqd_fpsyGrid must keep its exact
        /// spelling even though its field is named _invoiceGrid.
        /// </summary>
        public InvoiceGrid sfglfwsxqd_fpsyGrid
        {
            get
            {
                return this._invoiceGrid;
            }
            set
            {
                this._invoiceGrid = value;
            }
        }

        public ReportGrid sfglfwsxqd_bqnrGrid
        {
            get
            {
                return this._reportGrid;
            }
            set
            {
                this._reportGrid = value;
            }
        }

        public AdjustmentGrid sfglfwsxqd_dzsxGrid
        {
            get
            {
                return this._adjustmentGrid;
            }
            set
            {
                this._adjustmentGrid = value;
            }
        }

        public TaxpayerGrid sfglfwsxqd_fxtxGrid
        {
            get
            {
                return this._taxpayerGrid;
            }
            set
            {
                this._taxpayerGrid = value;
            }
        }

        /// <summary>
        /// Like the other eight setters, this one accepts null and performs no check on the grid it
        /// is given.
        /// </summary>
        public AmountGrid sfglfwsxqd_tzfxxGrid
        {
            get
            {
                return this._amountGrid;
            }
            set
            {
                this._amountGrid = value;
            }
        }
    }
}
