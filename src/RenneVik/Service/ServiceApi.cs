/*
 * Turns every public, concrete, non-generic IService class into an MVC controller and gives each
 * action a POST-only attribute route from ServiceNames.Route, the same route ClientProxy posts its
 * reads to. The feature provider decides which types count as controllers; the model provider then
 * rewrites their action selectors.
 */
using System.Reflection;
using Microsoft.AspNetCore.Mvc.ActionConstraints;
using Microsoft.AspNetCore.Mvc.ApplicationModels;
using Microsoft.AspNetCore.Mvc.Controllers;
using Microsoft.AspNetCore.Routing;
using Microsoft.Extensions.DependencyInjection;

namespace RenneVik.Service;

/// <summary>
/// 把每个 IService 实现作为 Web API：每个公开方法一个 POST 路由，见 <see cref="ServiceNames.Route"/>
/// </summary>
public static class ServiceApi
{
    public static IMvcBuilder AddServiceApi(this IServiceCollection services, string module)
    {
        services.AddSingleton<IApplicationModelProvider>(new ServiceRouteProvider(module));
        return services.AddControllers()
            .ConfigureApplicationPartManager(manager => manager.FeatureProviders.Add(new ServiceControllerFeatureProvider()));
    }

    private sealed class ServiceControllerFeatureProvider : ControllerFeatureProvider
    {
        protected override bool IsController(TypeInfo typeInfo) =>
            typeInfo.IsClass && typeInfo.IsPublic && !typeInfo.IsAbstract && !typeInfo.ContainsGenericParameters
            && typeof(IService).IsAssignableFrom(typeInfo);
    }

    /// <summary>
    /// 路由须在 ApiController 行为检查之前设置，所以在默认模型之后、ApiController 之前运行
    /// </summary>
    private sealed class ServiceRouteProvider(string module) : IApplicationModelProvider
    {
        /// <summary>
        /// The order sits between -1000 and -900: after DefaultApplicationModelProvider has built
        /// the selectors, and before ApiBehaviorApplicationModelProvider checks that ApiController
        /// actions are attribute-routed.
        /// </summary>
        public int Order => -950;

        public void OnProvidersExecuting(ApplicationModelProviderContext context)
        {
            foreach (var action in context.Result.Controllers.Where(c => typeof(IService).IsAssignableFrom(c.ControllerType)).SelectMany(c => c.Actions))
            {
                // Only the first selector receives the convention template, for example
                // api/{module}/Message/Send/SendMessageByUser for the per-user SendAsync.
                var selector = action.Selectors[0];
                selector.AttributeRouteModel = new AttributeRouteModel { Template = ServiceNames.Route(module, action.Controller.ControllerType, action.ActionMethod) };
                // The action constraint and the endpoint metadata both restrict the action to
                // POST.
                selector.ActionConstraints.Add(new HttpMethodActionConstraint(["POST"]));
                selector.EndpointMetadata.Add(new HttpMethodMetadata(["POST"]));
            }
        }

        public void OnProvidersExecuted(ApplicationModelProviderContext context)
        {
        }
    }
}
