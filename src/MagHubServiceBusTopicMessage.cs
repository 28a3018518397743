/*
 * Abstract base for topic messages, with string constants whose values match the message class
 * names.
 */
namespace MagHubShared.ServiceBus.Topic
{
    public abstract class MagHubServiceBusTopicMessage
    {
        public const string CloudConnectAccountUpdatedMessage = nameof(CloudConnectAccountUpdatedMessage);
        public const string SentinelErrorsUpdated = nameof(SentinelErrorsUpdated);
    }
}
