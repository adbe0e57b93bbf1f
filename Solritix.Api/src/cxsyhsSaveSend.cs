/*
 * Holds two record grids and a taxpayer form as one JSON payload.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Solritix.Api
{
  public class cxsyhsSaveSend
  {
    public List<CollectionRecordGridItem> cjkblxxGrid { get; set; }

    /// <summary>
    /// Maps to JSON key nsrxxForm instead of the property name.
    /// </summary>
    [JsonProperty("nsrxxForm")]
    public TaxpayerInfoForm3 TaxpayerInfo { get; set; }

    public List<CollectionGridItem> cjxxGrid { get; set; }
  }
}
