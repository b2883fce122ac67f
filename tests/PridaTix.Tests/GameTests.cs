using System.Runtime.CompilerServices;
using HoL;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PridaTix.Tests
{
    public class GameTests
    {
        [Fact]
        public void Game1_runs_a_frame_in_a_monogame_window()
        {
            using var game = new Game1();
            game.RunOneFrame();
            Assert.NotNull(game.GraphicsDevice);
            Assert.True(game.Window.ClientBounds.Width > 0);
        }
    }
}
