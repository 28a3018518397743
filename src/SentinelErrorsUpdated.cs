/*
 * Topic message that reports updated errors for one sentinel, identified by both its account
 * identifier and its sentinel identifier.
 */
namespace MagHubShared.ServiceBus.Topic
{
    public class SentinelErrorsUpdated : MagHubServiceBusTopicMessage
    {
        /// <summary>
        /// Leaves both identifiers null until they are set through the properties.
        /// </summary>
        public SentinelErrorsUpdated()
        {
            
        }

        public SentinelErrorsUpdated(string accountId, string sentinelId)
        {
            AccountId = accountId;
            SentinelId = sentinelId;
        }

        public string AccountId { get; set; }
        public string SentinelId { get; set; }
    }
}
