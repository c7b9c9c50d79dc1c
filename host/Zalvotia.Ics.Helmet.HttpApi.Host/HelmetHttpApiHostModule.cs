/*
 * Root module that AddApplication starts from, loading HelmetHttpApiModule before itself.
 */
using Volo.Abp.Modularity;

namespace Zalvotia.Ics.Helmet;

[DependsOn(typeof(HelmetHttpApiModule))]
public class HelmetHttpApiHostModule : AbpModule;
