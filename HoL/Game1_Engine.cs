/*
 * Sets up the MonoGame window and runs each frame. Initialize builds the game data before
 * base.Initialize. LoadContent makes the sprite batch, the placeholder tiles and two GAME_W by
 * GAME_H render targets. Update hands the frame to either the fight logic or the map logic. Draw
 * renders into a fixed-size target that is then stretched to the window.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace HoL
{
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        GraphicsDeviceManager graphics;
        SpriteBatch spriteBatch;

        public Game1()
        {
            graphics = new GraphicsDeviceManager(this);
            Content.RootDirectory = "Content";
            IsMouseVisible = true;
            graphics.PreferredBackBufferWidth = (int)GAME_W;
            graphics.PreferredBackBufferHeight = (int)GAME_H;
        }

        protected override void Initialize()
        {
            load_data();
            base.Initialize();
        }

        protected override void LoadContent()
        {
            spriteBatch = new SpriteBatch(GraphicsDevice);
            make_tiles();
            // The scene is always drawn at GAME_W by GAME_H and scaled at the end of Draw, so the
            // layout code can use fixed coordinates.
            baseRenderTarget2D = new RenderTarget2D(GraphicsDevice, (int)GAME_W, (int)GAME_H);
            renderFightBG = new RenderTarget2D(GraphicsDevice, (int)GAME_W, (int)GAME_H);
            poll_server();
        }

        protected override void Update(GameTime gameTime)
        {
            float dt = (float)gameTime.ElapsedGameTime.TotalSeconds;
            // dt is in seconds, and total_ms keeps running in both modes.
            total_ms += gameTime.ElapsedGameTime.TotalMilliseconds;
            if (in_fight) { update_fight(dt); }
            else { update_play(dt); }
            base.Update(gameTime);
        }

        protected override void Draw(GameTime gameTime)
        {
            // start_fight sets createFightBG, so the map is drawn into renderFightBG once and kept
            // as the fight backdrop.
            if (createFightBG)
            {
                GraphicsDevice.SetRenderTarget(renderFightBG);
                GraphicsDevice.Clear(Color.Black);
                spriteBatch.Begin(SpriteSortMode.Deferred, BlendState.AlphaBlend, SamplerState.PointClamp);
                draw_play();
                spriteBatch.End();
                createFightBG = false;
            }
            GraphicsDevice.SetRenderTarget(baseRenderTarget2D);
            GraphicsDevice.Clear(Color.Black);
            spriteBatch.Begin(SpriteSortMode.Deferred, BlendState.AlphaBlend, SamplerState.PointClamp);
            // During the zoom-in, while fight_transitioning is below 2, the map is still shown.
            if (in_fight && fight_transitioning >= 2) { draw_fight(); }
            else { draw_play(); }
            spriteBatch.End();
            GraphicsDevice.SetRenderTarget(null);
            spriteBatch.Begin();
            spriteBatch.Draw(baseRenderTarget2D, GraphicsDevice.Viewport.Bounds, Color.White);
            spriteBatch.End();
            base.Draw(gameTime);
        }
    }
}
