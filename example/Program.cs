/*
 * Serializes one instance of each listed topic message type to JSON. It then finds the class whose
 * name matches the paired constant, deserializes the JSON into it and prints both forms. The
 * account and sentinel ids come from the first two arguments, or are null when those arguments are
 * absent.
 */
#:project ../src/MagHubShared.csproj
#:property PublishAot=false
using System.Text.Json;
using MagHubShared.ServiceBus.Topic;

var accountId = args.Length > 0 ? args[0] : null;
var sentinelId = args.Length > 1 ? args[1] : null;
var topic = typeof(MagHubServiceBusTopicMessage);
var sent = new (string TypeName, object Message)[]
{
    (MagHubServiceBusTopicMessage.CloudConnectAccountUpdatedMessage, new CloudConnectAccountUpdatedMessage(accountId)),
    (MagHubServiceBusTopicMessage.SentinelErrorsUpdated, new SentinelErrorsUpdated(accountId, sentinelId)),
};
foreach (var (typeName, message) in sent)
{
    var json = JsonSerializer.Serialize(message, message.GetType());
    // The lookup assumes the class is in the same assembly and namespace as
    // MagHubServiceBusTopicMessage.
    var type = topic.Assembly.GetType($"{topic.Namespace}.{typeName}")!;
    var rebuilt = JsonSerializer.Deserialize(json, type);
    Console.WriteLine($"{typeName}: sent {json}, rebuilt {JsonSerializer.Serialize(rebuilt, type)}");
}
