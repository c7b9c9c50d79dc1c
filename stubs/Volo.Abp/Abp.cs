// Stand-in for the ABP framework (Volo.Abp.*), only the members this module calls.
using System.Linq.Dynamic.Core;
using System.Reflection;
using Mapster;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.ApplicationModels;
using Microsoft.AspNetCore.Mvc.Filters;
using Microsoft.AspNetCore.Mvc.ModelBinding;
using Volo.Abp.Modularity;

namespace Volo.Abp
{
    public class RemoteServiceAttribute(bool isEnabled = true) : Attribute
    {
        public bool IsEnabled => isEnabled;

        public string Name { get; set; }
    }
}

namespace Volo.Abp.Modularity
{
    public class DependsOnAttribute(params Type[] types) : Attribute
    {
        public Type[] Types => types;
    }

    public record ServiceConfigurationContext(IServiceCollection Services);

    public abstract class AbpModule
    {
        internal IServiceCollection Services { get; set; }

        public virtual void PreConfigureServices(ServiceConfigurationContext context)
        {
        }

        public virtual void ConfigureServices(ServiceConfigurationContext context)
        {
        }

        protected void PreConfigure<T>(Action<T> action) => Services.AddSingleton(action);

        protected void Configure<T>(Action<T> action) where T : class => Services.Configure(action);
    }
}

namespace Microsoft.Extensions.DependencyInjection
{
    public static class AbpServiceCollectionExtensions
    {
        public static void AddApplication<TStartupModule>(this IServiceCollection services)
        {
            var modules = new List<AbpModule>();
            void AddModule(Type moduleType)
            {
                if (modules.All(module => module.GetType() != moduleType))
                {
                    foreach (var dependency in moduleType.GetCustomAttribute<DependsOnAttribute>()?.Types ?? [])
                    {
                        AddModule(dependency);
                    }
                    modules.Add((AbpModule)Activator.CreateInstance(moduleType));
                }
            }
            AddModule(typeof(TStartupModule));
            var context = new ServiceConfigurationContext(services);
            foreach (var module in modules)
            {
                module.Services = services;
                foreach (var type in module.GetType().Assembly.GetTypes().Where(t => !t.IsAbstract && t.GetInterface("I" + t.Name) != null))
                {
                    services.AddTransient(type.GetInterface("I" + type.Name), type);
                }
            }
            modules.ForEach(module => module.PreConfigureServices(context));
            modules.ForEach(module => module.ConfigureServices(context));
        }

        public static IMvcBuilder AddApplicationPartIfNotExists(this IMvcBuilder mvcBuilder, Assembly assembly) =>
            mvcBuilder.PartManager.ApplicationParts.Any(part => part.Name == assembly.GetName().Name) ? mvcBuilder : mvcBuilder.AddApplicationPart(assembly);
    }
}

namespace Volo.Abp.AspNetCore.Mvc
{
    public abstract class AbpController : Controller
    {
        public Type LocalizationResource { get; set; }
    }

    public class AbpAspNetCoreMvcModule : AbpModule, IActionModelConvention, IExceptionFilter
    {
        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            var mvcBuilder = context.Services.AddControllers(options =>
            {
                options.Conventions.Add(this);
                options.Filters.Add(this);
            });
            context.Services.Select(service => service.ImplementationInstance).OfType<Action<IMvcBuilder>>().ToList().ForEach(action => action(mvcBuilder));
        }

        public void Apply(ActionModel action)
        {
            foreach (var parameter in action.Parameters.Where(p => p.ParameterType.IsClass && !action.Attributes.OfType<HttpGetAttribute>().Any()))
            {
                parameter.BindingInfo = new() { BindingSource = BindingSource.Body };
            }
        }

        public void OnException(ExceptionContext context) =>
            context.Result = context.Exception is KeyNotFoundException ? new NotFoundResult() : null;
    }
}

namespace Volo.Abp.Localization
{
    public class AbpLocalizationOptions
    {
        public Dictionary<Type, List<Type>> Resources { get; } = [];
    }

    public static class AbpLocalizationExtensions
    {
        /// <summary>
        /// An unregistered resource type gets a new empty entry here; ABP's Get&lt;TResource&gt;
        /// throws when the resource was never added.
        /// </summary>
        public static List<Type> Get<TResource>(this Dictionary<Type, List<Type>> resources) =>
            resources.TryGetValue(typeof(TResource), out var baseTypes) ? baseTypes : resources[typeof(TResource)] = [];

        public static void AddBaseTypes(this List<Type> baseTypes, params Type[] types) => baseTypes.AddRange(types);
    }
}

namespace Localization.Resources.AbpUi
{
    public class AbpUiResource;
}

namespace Volo.Abp.Application.Dtos
{
    public class EntityDto<TKey>
    {
        public TKey Id { get; set; }
    }

    public record ListResultDto<T>(IReadOnlyList<T> Items);

    public record PagedResultDto<T>(long TotalCount, IReadOnlyList<T> Items);

    public class PagedAndSortedResultRequestDto
    {
        public int SkipCount { get; set; }

        /// <summary>
        /// No limits are checked here; ABP validates MaxResultCount as at least 1 and no more than
        /// MaxMaxResultCount.
        /// </summary>
        public int MaxResultCount { get; set; } = 10;

        public string Sorting { get; set; }
    }
}

namespace Volo.Abp.Application.Services
{
    public interface IReadOnlyAppService<TDto, TKey, TGetListInput>
    {
        Task<TDto> GetAsync(TKey id);

        Task<PagedResultDto<TDto>> GetListAsync(TGetListInput input);
    }

    public interface ICrudAppService<TDto, TKey, TGetListInput, TCreateUpdateInput> : IReadOnlyAppService<TDto, TKey, TGetListInput>
    {
        Task<TDto> CreateAsync(TCreateUpdateInput input);

        Task<TDto> UpdateAsync(TKey id, TCreateUpdateInput input);

        Task DeleteAsync(TKey id);
    }

    /// <summary>
    /// Here TDto is itself the stored entity; ABP's CrudAppService keeps a separate entity type
    /// behind an IRepository and maps it to the DTO.
    /// </summary>
    public abstract class CrudAppService<TDto, TKey, TGetListInput, TCreateUpdateInput>(DbContext dbContext)
        : ICrudAppService<TDto, TKey, TGetListInput, TCreateUpdateInput>
        where TDto : class
        where TGetListInput : PagedAndSortedResultRequestDto
    {
        protected DbSet<TDto> Repository => dbContext.Set<TDto>();

        /// <summary>
        /// A missing id throws KeyNotFoundException here, which OnException turns into 404; ABP
        /// throws EntityNotFoundException, which it also reports as 404.
        /// </summary>
        public virtual async Task<TDto> GetAsync(TKey id) => await Repository.FindAsync(id) ?? throw new KeyNotFoundException();

        public virtual async Task<PagedResultDto<TDto>> GetListAsync(TGetListInput input)
        {
            var query = CreateFilteredQuery(input);
            return new(await query.LongCountAsync(), await query.OrderBy(input.Sorting ?? "Id").Skip(input.SkipCount).Take(input.MaxResultCount).ToListAsync());
        }

        protected virtual IQueryable<TDto> CreateFilteredQuery(TGetListInput input) => Repository;

        public virtual Task<TDto> CreateAsync(TCreateUpdateInput input) => SaveAsync(Repository.Add(input.Adapt<TDto>()).Entity);

        public virtual async Task<TDto> UpdateAsync(TKey id, TCreateUpdateInput input) => await SaveAsync(input.Adapt(await GetAsync(id)));

        public virtual async Task DeleteAsync(TKey id) => await SaveAsync(Repository.Remove(await GetAsync(id)).Entity);

        private async Task<TDto> SaveAsync(TDto entity)
        {
            await dbContext.SaveChangesAsync();
            return entity;
        }
    }
}
