/*
 * Topic message that carries only the identifier of an updated cloud connect account.
 */
namespace MagHubShared.ServiceBus.Topic
{
    public class CloudConnectAccountUpdatedMessage : MagHubServiceBusTopicMessage
    {
        /// <summary>
        /// Leaves AccountId null until it is set through the property.
        /// </summary>
        public CloudConnectAccountUpdatedMessage()
        {
            
        }

        public CloudConnectAccountUpdatedMessage(string accountId)
        {
            AccountId = accountId;
        }

        public string AccountId { get; set; }

    }
}
