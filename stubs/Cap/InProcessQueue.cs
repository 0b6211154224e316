// Stand-in for a CAP message-queue transport (RabbitMQ, Kafka ...): no CAP transport is served, so
// this in-process queue carries what the back end publishes to the subscribers of the same process.
using System.Collections.Concurrent;
using System.Threading.Channels;
using DotNetCore.CAP;
using DotNetCore.CAP.Messages;
using DotNetCore.CAP.Transport;
using Microsoft.Extensions.DependencyInjection;

namespace RenneVik.Cap.InProcess;

/// <summary>
/// The broker: one channel per consumer group, each subscribed to some topics.
/// </summary>
public static class InProcessBroker
{
    /// <summary>
    /// Queued messages live only in this process's memory and are lost when it stops, unlike a
    /// broker's durable queue.
    /// </summary>
    private static readonly ConcurrentDictionary<string, (Channel<TransportMessage> Channel, HashSet<string> Topics)> Groups = new();

    public static BrokerAddress Address { get; } = new("in-process", "localhost");

    internal static Channel<TransportMessage> Subscribe(string group, IEnumerable<string> topics)
    {
        var entry = Groups.GetOrAdd(group, _ => (Channel.CreateUnbounded<TransportMessage>(), new HashSet<string>()));
        lock (entry.Topics) entry.Topics.UnionWith(topics);
        return entry.Channel;
    }

    internal static void Publish(TransportMessage message)
    {
        foreach (var (group, entry) in Groups)
        {
            bool subscribed;
            lock (entry.Topics) subscribed = entry.Topics.Contains(message.GetName());
            if (!subscribed) continue;
            var headers = new Dictionary<string, string>(message.Headers) { [Headers.Group] = group };
            entry.Channel.Writer.TryWrite(new TransportMessage(headers, message.Body));
        }
    }
}

internal sealed class InProcessTransport : ITransport
{
    public BrokerAddress BrokerAddress => InProcessBroker.Address;

    public Task<OperateResult> SendAsync(TransportMessage message)
    {
        InProcessBroker.Publish(message);
        return Task.FromResult(OperateResult.Success);
    }
}

internal sealed class InProcessConsumerClientFactory : IConsumerClientFactory
{
    public Task<IConsumerClient> CreateAsync(string groupName, byte groupConcurrent) =>
        Task.FromResult<IConsumerClient>(new InProcessConsumerClient(groupName));
}

internal sealed class InProcessConsumerClient(string groupName) : IConsumerClient
{
    private Channel<TransportMessage> _channel;

    public BrokerAddress BrokerAddress => InProcessBroker.Address;

    public Func<TransportMessage, object, Task> OnMessageCallback { get; set; }

    public Action<LogMessageEventArgs> OnLogCallback { get; set; }

    public Task<ICollection<string>> FetchTopicsAsync(IEnumerable<string> topicNames) =>
        Task.FromResult<ICollection<string>>(topicNames.ToList());

    public Task SubscribeAsync(IEnumerable<string> topics)
    {
        _channel = InProcessBroker.Subscribe(groupName, topics);
        return Task.CompletedTask;
    }

    public async Task ListeningAsync(TimeSpan timeout, CancellationToken cancellationToken)
    {
        await foreach (var message in _channel.Reader.ReadAllAsync(cancellationToken))
        {
            await OnMessageCallback(message, null);
        }
    }

    /// <summary>
    /// Commit and reject do nothing here, so a delivered message is never acknowledged or put back;
    /// CAP's broker transports, such as its RabbitMQ one, acknowledge or reject the message at the
    /// broker.
    /// </summary>
    public Task CommitAsync(object sender) => Task.CompletedTask;

    public Task RejectAsync(object sender) => Task.CompletedTask;

    public ValueTask DisposeAsync() => ValueTask.CompletedTask;
}

/// <summary>
/// Adds the in-process transport to CAP.
/// </summary>
public sealed class InProcessQueueOptionsExtension : ICapOptionsExtension
{
    public void AddServices(IServiceCollection services)
    {
        services.AddSingleton(new CapMessageQueueMakerService("InProcess"));
        services.AddSingleton<ITransport, InProcessTransport>();
        services.AddSingleton<IConsumerClientFactory, InProcessConsumerClientFactory>();
    }
}

public static class CapOptionsExtensions
{
    /// <summary>
    /// Uses the in-process queue as CAP's transport.
    /// </summary>
    public static CapOptions UseInProcessQueue(this CapOptions options)
    {
        options.RegisterExtension(new InProcessQueueOptionsExtension());
        return options;
    }
}
