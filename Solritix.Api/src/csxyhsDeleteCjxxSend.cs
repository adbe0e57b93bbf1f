/*
 * Holds one list, serialized under its own property name, deleteCjxxGrid.
 */
using System.Collections.Generic;

namespace Solritix.Api
{
  public class csxyhsDeleteCjxxSend
  {
     public List<cxsyhsdeleteCjxxGridlb> deleteCjxxGrid { get; set; }
  }
}
