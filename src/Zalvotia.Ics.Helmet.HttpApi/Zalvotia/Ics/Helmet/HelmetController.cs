using Zalvotia.Ics.Helmet.Localization;
using Volo.Abp.AspNetCore.Mvc;

namespace Zalvotia.Ics.Helmet;

/* Inherit your controllers from this class.
 */
public abstract class HelmetController : AbpController
{
    /// <summary>
    /// Lets L["key"] in derived controllers resolve from HelmetResource.
    /// </summary>
    protected HelmetController()
    {
        LocalizationResource = typeof(HelmetResource);
    }
}
