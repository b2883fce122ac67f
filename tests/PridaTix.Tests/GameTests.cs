using System.Reflection;
using System.Runtime.CompilerServices;
using HoL;
using Microsoft.Xna.Framework;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PridaTix.Tests
{
    public class GameTests
    {
        static object call(Game1 g, string name, params object[] args)
        {
            return typeof(Game1).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(g, args);
        }

        static Game1 start()
        {
            Game1 g = new Game1();
            g.RunOneFrame();
            return g;
        }

        [Fact]
        public void Game1_runs_a_frame_in_a_monogame_window()
        {
            using var game = new Game1();
            game.RunOneFrame();
            Assert.NotNull(game.GraphicsDevice);
            Assert.True(game.Window.ClientBounds.Width > 0);
        }

        [Fact]
        public void Start_shows_the_online_player_and_territory_of_the_party_zone()
        {
            using Game1 g = start();
            Assert.Equal(1, g.online_pc[0].active);
            Assert.Equal("Wanderer", g.online_pc[0].name);
            Assert.Equal(0, g.online_pc[1].active);
            Assert.Equal("Greenvale Keep", g.rvr_area);
            Assert.Equal(2, g.rvr_online);
        }

        [Fact]
        public void A_press_on_the_map_walks_the_party_there_round_the_water_and_the_camera_follows()
        {
            using Game1 g = start();
            // the party stands on tile 12,8; water fills tiles 14-16 on rows 9-11
            float ts = Game1.FISH_TS * g.camera.zoom;
            call(g, "press_map", g.GAME_W / 2 - ts / 2 + 5 * ts + 5, g.GAME_H / 2 - ts / 2 + 2 * ts + 5);
            Assert.True(g.path_done);
            Assert.Equal(new Vector2(17 * 32, 10 * 32), new Vector2(g.party.route[6].x, g.party.route[6].y));
            Assert.False(g.party.route[7].active);
            for (int f = 0; f < 150 && g.path_done; f++) { g.RunOneFrame(); }
            Assert.Equal(new Vector2(17 * 32, 10 * 32), g.pc[0].loc);
            Assert.Equal(g.pc[0].loc, g.camera.loc);
            Assert.Equal(0, g.party.moving_dur);
        }

        [Fact]
        public void Insert_fight_thread_puts_ft_use_in_before_later_threads()
        {
            using Game1 g = start();
            g.ft_use.text = "a";
            int next = (int)call(g, "insert_fight_thread", 0);
            g.ft_use.text = "c";
            call(g, "insert_fight_thread", next);
            g.ft_use.text = "b";
            Assert.Equal(2, (int)call(g, "insert_fight_thread", next));
            Assert.Equal(new[] { "a", "b", "c" }, new[] { g.fight_thread[0].text, g.fight_thread[1].text, g.fight_thread[2].text });
            Assert.False(g.fight_thread[3].active);
            Assert.NotSame(g.ft_use, g.fight_thread[1]);
        }
    }
}
