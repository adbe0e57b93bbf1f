using Solritix.Api.Common;
using Solritix.Api.InterfaceCenter.Interface.ElectronAccount;
using Solritix.Api.InterfaceCenter.Interface.ElectronAccount.BankCode;
using Solritix.Api.InterfaceCenter.Interface.NoDeclareOrZero.DzzzFeeSolve;
using Solritix.Api.InterfaceCenter.Interface.PayMoneyDetailInfo;
using Tax.Api.InterfaceDeclare.Interface_PayMoney;
using Solritix.ApiExtention.NsrUserInfo;
using Alletro3.Solritix.PublicInterface.Open;
using Yhs.Api.Common;
using Yhs.Api.Interface.NoDeclareOrZero.DzzzFeeSolve;
using ZhsjCore.Interface.SftzSb;

namespace Solritix.Api.InterfaceDeclare.Interface_Yhs
{
    /// <summary>
    /// Base for zero stamp-duty declarations. Subclasses supply the data processing, because both
    /// hooks here return null.
    /// </summary>
    public abstract class YhsZeroDeclareInterface : YhsDeclareInterface
    {
        /// <summary>
        /// Returns null for every input; a subclass must override this to produce declaration data.
        /// </summary>
        protected override string processDeclareData(string nsrsbh, string djxh, string declareMonth, CusType cusType, string qcData, string declareData)
        {
            return null;
        }

        /// <summary>
        /// Returns null by default, so callers must allow for a null check result unless a subclass
        /// overrides this.
        /// </summary>
        protected virtual CheckSixTaxTwoFeeXw setSixTaxTwoFeeXw(string nsrsbh)
        {
            return null;
        }
    }
}
