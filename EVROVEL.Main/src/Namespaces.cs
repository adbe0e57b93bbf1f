// Namespaces that the program's files import but take no type from.
namespace EVROVEL.Main.UpgradeFrm { }
namespace EVROVEL.Main.Permissions { }
namespace EVROVEL.Application.IDataService { }
namespace EVROVEL.Application.SoapService { }
namespace EVROVEL.Application.Repository.FileRepository.PredictResultFileRepository { }
namespace EVROVEL.Constant { }
namespace EVROVEL.Common.Method { }
namespace Infrastructure.Tracing { }
namespace KG.Framework.Controls { }
namespace KG.Framework.ImageHelper { }
namespace KG.EventBroker.CustomEvent { }
namespace BriveLinComponents.Controls { }
