/*
 * Checks that topic messages keep their identifiers, including a null sentinel id, through a
 * System.Text.Json round trip. It also checks that each type-name constant equals its class name.
 */
using System.Text.Json;
using MagHubShared.ServiceBus.Topic;
using Xunit;

namespace MagHubShared.Tests
{
    public class TopicMessageTests
    {
        /// <summary>
        /// Serializes and reads back as the static type T, so a property survives only if the
        /// serializer both writes it and can set it again.
        /// </summary>
        private static T RoundTrip<T>(T message) => JsonSerializer.Deserialize<T>(JsonSerializer.Serialize(message));

        [Fact]
        public void CloudConnectAccountUpdatedMessageKeepsAccountId()
        {
            Assert.Equal("acc-1", RoundTrip(new CloudConnectAccountUpdatedMessage("acc-1")).AccountId);
        }

        [Fact]
        public void SentinelErrorsUpdatedPassesNullIdentifierThrough()
        {
            var rebuilt = RoundTrip(new SentinelErrorsUpdated("acc-1", null));
            Assert.Equal("acc-1", rebuilt.AccountId);
            Assert.Null(rebuilt.SentinelId);
        }

        [Fact]
        public void TypeNameConstantsEqualClassNames()
        {
            Assert.Equal(MagHubServiceBusTopicMessage.CloudConnectAccountUpdatedMessage, typeof(CloudConnectAccountUpdatedMessage).Name);
            Assert.Equal(MagHubServiceBusTopicMessage.SentinelErrorsUpdated, typeof(SentinelErrorsUpdated).Name);
        }
    }
}
