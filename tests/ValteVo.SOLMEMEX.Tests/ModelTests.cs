/*
 * Checks that deserializing an SCApp from JSON turns its app_id into an SCAppType: two known ids
 * map to their own members, and an unmatched id such as "weather" gives Generic.
 */
using Newtonsoft.Json;
using ValteVo.SOLMEMEX.Shared.Models;
using Xunit;

namespace ValteVo.SOLMEMEX.Tests
{
    public class ModelTests
    {
        [Theory]
        [InlineData("talvozo_reps_single", SCAppType.RepsSingle)]
        [InlineData("talvozo_user_feedback", SCAppType.CustomerFeedback)]
        [InlineData("weather", SCAppType.Generic)]
        public void AppIdGivesAppTypeByEnumMemberName(string appId, SCAppType expected)
        {
            var app = JsonConvert.DeserializeObject<SCApp>("{\"id\":\"1\",\"app_id\":\"" + appId + "\"}");

            Assert.Equal(expected, app.AppType);
        }
    }
}
