using System.Collections.Generic;

namespace Solritix.Api
{
  /// <summary>
  /// Lists and taxpayer details sent together when a declaration is saved.
  /// </summary>
  public class cxsyhsSaveSend
  {
    public List<CollectionRecordGridItem> cjkblxxGrid { get; set; }

    public TaxpayerInfoForm3 TaxpayerInfo { get; set; }

    public List<ScoreGridItem> cjxxGrid { get; set; }
  }
}
