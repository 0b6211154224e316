/*
 * Lets CAP find subscribers by convention rather than by attributes. Every registered interface
 * extending ICapSubscribe has each of its methods subscribed to the topic ServiceNames.Topic
 * builds, bound to the matching method on the implementing class. ClientProxy publishes with the
 * same function, so a client's SetAsync and the subscriber's SetAsync meet on one topic.
 */
using System.Reflection;
using DotNetCore.CAP;
using DotNetCore.CAP.Internal;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;

namespace RenneVik.Service;

/// <summary>
/// 订阅者的每个接口方法按 <see cref="ServiceNames.Topic"/> 订阅主题，无需逐个方法写 CapSubscribe
/// </summary>
public class ConventionConsumerServiceSelector(IServiceProvider serviceProvider, string module) : ConsumerServiceSelector(serviceProvider)
{
    protected override IEnumerable<ConsumerExecutorDescriptor> FindConsumersFromInterfaceTypes(IServiceProvider provider)
    {
        var options = provider.GetRequiredService<IOptions<CapOptions>>().Value;
        foreach (var service in provider.GetRequiredService<IServiceCollection>()
                     .Where(s => s.ServiceType.IsInterface && s.ServiceType != typeof(ICapSubscribe) && typeof(ICapSubscribe).IsAssignableFrom(s.ServiceType)))
        {
            // Needs a type-based registration such as AddMarkedServices makes; the interface map
            // pairs each InterfaceMethods[i] with its implementing TargetMethods[i].
            var map = service.ImplementationType!.GetInterfaceMap(service.ServiceType);
            for (var i = 0; i < map.InterfaceMethods.Length; i++)
            {
                var attribute = new CapSubscribeAttribute(ServiceNames.Topic(module, service.ServiceType, map.InterfaceMethods[i]));
                SetSubscribeAttribute(attribute);
                // CancellationToken parameters are marked as supplied by CAP, so only the other
                // parameters are bound from the message.
                yield return new ConsumerExecutorDescriptor
                {
                    Attribute = attribute,
                    MethodInfo = map.TargetMethods[i],
                    ImplTypeInfo = service.ImplementationType.GetTypeInfo(),
                    ServiceTypeInfo = service.ServiceType.GetTypeInfo(),
                    TopicNamePrefix = options.TopicNamePrefix,
                    Parameters = map.TargetMethods[i].GetParameters().Select(p => new ParameterDescriptor
                    {
                        Name = p.Name,
                        ParameterType = p.ParameterType,
                        IsFromCap = p.ParameterType == typeof(CancellationToken)
                    }).ToList()
                };
            }
        }
    }
}
