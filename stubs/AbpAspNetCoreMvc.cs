// Stand-in for Volo.Abp.AspNetCore.Mvc (not served here): the controller base, the application part helper and
// the MVC module, with the body binding and 404 answer that these controllers need.
using System.Reflection;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.ApplicationModels;
using Microsoft.AspNetCore.Mvc.ApplicationParts;
using Microsoft.AspNetCore.Mvc.Filters;
using Microsoft.AspNetCore.Mvc.ModelBinding;
using Volo.Abp.Domain.Entities;
using Volo.Abp.Modularity;

namespace Volo.Abp.AspNetCore.Mvc;

public abstract class AbpControllerBase : ControllerBase
{
    public Type LocalizationResource { get; set; }
}

public static class AbpMvcBuilderExtensions
{
    public static void AddApplicationPartIfNotExists(this IMvcBuilder mvcBuilder, Assembly assembly)
    {
        if (!mvcBuilder.PartManager.ApplicationParts.OfType<AssemblyPart>().Any(part => part.Assembly == assembly))
        {
            mvcBuilder.AddApplicationPart(assembly);
        }
    }
}

public class AbpAspNetCoreMvcModule : AbpModule, IActionModelConvention, IExceptionFilter
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        context.Services.ExecutePreConfiguredActions(context.Services.AddControllers(options =>
        {
            options.Conventions.Add(this);
            options.Filters.Add(this);
        }));
    }

    // Outside GET, a class-typed parameter with no binding attribute binds from the JSON body.
    public void Apply(ActionModel action)
    {
        if (action.Attributes.OfType<HttpGetAttribute>().Any()) return;
        foreach (var parameter in action.Parameters.Where(p => p.BindingInfo == null && p.ParameterType.IsClass && p.ParameterType != typeof(string)))
        {
            parameter.BindingInfo = new BindingInfo { BindingSource = BindingSource.Body };
        }
    }

    public void OnException(ExceptionContext context)
    {
        if (context.Exception is EntityNotFoundException) context.Result = new NotFoundResult();
    }
}
