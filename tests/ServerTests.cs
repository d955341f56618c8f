/*
 * Signs in and plays a game inside an InGame scope, which is disposed at the end. It checks the
 * player, config and city data filled in along the way, waits for the timed-activity data to
 * arrive, and then checks that the server's log recorded both the PlayGame notice and the
 * TimedActUI fetch.
 */
using managers;
using UnityEngine.StandIn;
using Xunit;

namespace tests
{
    [Collection("engine")]
    public class ServerTests
    {
        [Fact]
        public void SigninAndPlayGameRoundTripThroughTheStandInServer()
        {
            using (InGame game = new InGame())
            {
                Assert.Empty(Engine.Exceptions);
                Assert.NotEmpty(Proxies.player.vo.name);
                // The player's roleid must equal the one held in the config, so both come from the
                // same sign-in.
                Assert.Equal(Proxies.conf.roleid, Proxies.player.vo.roleid);
                // The account name that AndroidJavaObject reports as signed in must be the one
                // stored as the config's username.
                Assert.Equal(UnityEngine.AndroidJavaObject.SignedInAccount, Proxies.conf.username);
                Assert.Equal("威尼斯", managers.data.CityData.GetCityById(Proxies.player.vo.zone.cityid).name);
                // The TimedActUI fetch that follows it is answered.
                Assert.True(game.Until(() => Proxies.act.timedActData != null), "TimedActUI not handled");
                lock (game.server.log)
                {
                    // The log is read under a lock on itself, so it does not change while Contains
                    // scans it.
                    Assert.Contains(game.server.log, l => l.StartsWith("INFO PlayGame"));
                    Assert.Contains(game.server.log, l => l.StartsWith("FETCH TimedActUI"));
                }
            }
        }
    }
}
