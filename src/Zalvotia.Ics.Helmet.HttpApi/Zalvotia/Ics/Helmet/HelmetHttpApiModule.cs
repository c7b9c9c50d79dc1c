/*
 * Registers the helmet HTTP API layer with ABP. Before services are configured, it adds this
 * assembly as an MVC application part so that its controllers are found. It also makes
 * HelmetResource inherit the texts of AbpUiResource, so keys HelmetResource lacks are looked up
 * there.
 */
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.Localization;
using Volo.Abp.AspNetCore.Mvc;
using Volo.Abp.Modularity;
using Zalvotia.Ics.Helmet.Localization;
using Localization.Resources.AbpUi;

namespace Zalvotia.Ics.Helmet;

[DependsOn(
    typeof(HelmetApplicationContractsModule),
    typeof(AbpAspNetCoreMvcModule))]
public class HelmetHttpApiModule : AbpModule
{
    public override void PreConfigureServices(ServiceConfigurationContext context)
    {
        PreConfigure<IMvcBuilder>(mvcBuilder =>
        {
            // The IfNotExists form keeps the assembly from being added twice if another module
            // adds it as well.
            mvcBuilder.AddApplicationPartIfNotExists(typeof(HelmetHttpApiModule).Assembly);
        });
    }

    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        Configure<AbpLocalizationOptions>(options =>
        {
            options.Resources
                .Get<HelmetResource>()
                .AddBaseTypes(typeof(AbpUiResource));
        });
    }
}
