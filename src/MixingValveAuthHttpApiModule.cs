/*
 * Registers this assembly's controllers with MVC and extends the module's localization resource.
 */
using Localization.Resources.AbpUi;
using Volo.Abp.Localization;
using Volo.Abp.Modularity;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.AspNetCore.Mvc;
using Zalvotia.Ics.MixingValveAuth.Localization;

namespace Zalvotia.Ics.MixingValveAuth;

[DependsOn(
    typeof(MixingValveAuthApplicationContractsModule),
    typeof(AbpAspNetCoreMvcModule))]
public class MixingValveAuthHttpApiModule : AbpModule
{
    public override void PreConfigureServices(ServiceConfigurationContext context)
    {
        PreConfigure<IMvcBuilder>(mvcBuilder =>
        {
            // Adding the assembly as an application part lets MVC discover the controllers here,
            // and the IfNotExists form avoids registering it twice.
            mvcBuilder.AddApplicationPartIfNotExists(typeof(MixingValveAuthHttpApiModule).Assembly);
        });
    }

    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        Configure<AbpLocalizationOptions>(options =>
        {
            // Keys missing from MixingValveAuthResource fall back to the shared AbpUiResource
            // texts.
            options.Resources
                .Get<MixingValveAuthResource>()
                .AddBaseTypes(typeof(AbpUiResource));
        });
    }
}
