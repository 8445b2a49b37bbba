/*
 * Base for this module's controllers, pointing their localizer at MixingValveAuthResource for
 * translated texts.
 */
using Zalvotia.Ics.MixingValveAuth.Localization;
using Volo.Abp.AspNetCore.Mvc;

namespace Zalvotia.Ics.MixingValveAuth;

public abstract class MixingValveAuthController : AbpControllerBase
{
    protected MixingValveAuthController()
    {
        LocalizationResource = typeof(MixingValveAuthResource);
    }
}
