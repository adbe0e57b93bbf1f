/*
 * Implementers hold two settable lists: showModels of PageModel and returnModels of BaseModel.
 */
using System.Collections.Generic;
namespace Solritix.Api
{
using System.Collections.Generic;

public interface IInitData
{
    List<PageModel> showModels { get; set; }
    List<BaseModel> returnModels { get; set; }
}
}
