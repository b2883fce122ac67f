/*
 * Draws tiles, a blocky text font and the party panel with SpriteBatch, and runs the map screen's
 * frame. update_play reads one new press from mouse or touch and turns it into a map tile through
 * the camera. set_route then fills party.route by breadth-first search, walk_route moves pc[0]
 * along that route a step at a time, and the camera follows pc[0]. Every three seconds poll_server
 * reports the party's place and refreshes the online players and area values. draw_text and
 * draw_glyphs build each letter from squares of the pixel texture inside the open spriteBatch.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Input.Touch;

namespace HoL
{
    public partial class Game1
    {
        Texture2D pixel;
        /// <summary>
        /// Mouse button state from the previous get_press call; a press counts only on the change
        /// from Released to Pressed, so holding the button down does not repeat it.
        /// </summary>
        ButtonState last_mouse = ButtonState.Released;

        // 0 white, 1 gold, 2 light blue, 3 red, 4 grey, 5 orange, 6 green, 7 blue, 8 purple
        static readonly Color[] text_color = { Color.White, Color.Gold, Color.LightSkyBlue, new Color(255, 80, 80), Color.Gray,
            Color.Orange, new Color(90, 230, 90), new Color(90, 140, 255), new Color(200, 110, 255) };
        // placeholder 3x5 font: one octal digit per row, 4 = left pixel
        const string FONT_CHARS = "ABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789!.,'-<>{}()?:/+";
        /// <summary>
        /// Five characters per glyph, in FONT_CHARS order, top row first: the glyph at index g uses
        /// characters g*5 to g*5+4.
        /// </summary>
        const string FONT_BITS = "2575565656344436555674647746443455355755722271115255655444475775565555255526564425563656553421672222555575555255775552555522271247"
            + "75557262276124761216557117461634757712227575775716222020000200024220000070012421421243262362326244422111261202020201124402720";

        void draw_tile(int t, float x, float y, float w, float h, float alpha, int center, float rot, float depth)
        {
            // Passes white, so the tile keeps its own colours and only alpha changes it.
            draw_tile(t, x, y, w, h, alpha, center, rot, Color.White, depth);
        }

        /// <summary>   Draws tile t into x,y,w,h (centred on x,y when center is 1), rotated rot degrees. </summary>
        void draw_tile(int t, float x, float y, float w, float h, float alpha, int center, float rot, Color c, float depth)
        {
            // A tile index out of range, or a tile with no texture, draws nothing.
            if (t < 0 || t >= tile.Length || tile[t].texture == null) { return; }
            // The origin is in source-rectangle pixels, so with center 1 the tile's middle lands
            // on x,y and rotation turns about that point.
            Vector2 origin = center == 1 ? new Vector2(tile[t].rect.Width / 2f, tile[t].rect.Height / 2f) : Vector2.Zero;
            // Multiplying the colour by alpha scales all four channels, which fades the whole
            // tile.
            spriteBatch.Draw(tile[t].texture, new Rectangle((int)x, (int)y, (int)w, (int)h), tile[t].rect, c * alpha,
                MathHelper.ToRadians(rot), origin, SpriteEffects.None, depth);
        }

        /// <summary>   Draws s in rect: h_align/v_align 0 start, 1 centre, 2 end; font 1 is the larger size. </summary>
        void draw_text(string s, Rectangle rect, int h_align, int v_align, float alpha, int font, int clr, float scale, bool shadow)
        {
            // px is the side of one font pixel. Each glyph is 3 wide plus a one-pixel gap, so a
            // character takes 4 px and the trailing gap is dropped. Example: "HP" with font 0 and
            // scale 1 gives px 2, w = 2*4*2 - 2 = 14 and h = 10.
            float px = (font == 1 ? 3 : 2) * scale;
            float w = s.Length * 4 * px - px, h = 5 * px;
            float x = h_align == 1 ? rect.X + (rect.Width - w) / 2 : h_align == 2 ? rect.Right - w : rect.X;
            float y = v_align == 1 ? rect.Y + (rect.Height - h) / 2 : v_align == 2 ? rect.Bottom - h : rect.Y;
            // The shadow is drawn first, offset half a font pixel right and down, so the coloured
            // text covers it.
            if (shadow) { draw_glyphs(s, x + px / 2, y + px / 2, px, Color.Black * alpha); }
            // clr wraps modulo the palette size, so an index past 8 starts over at white.
            draw_glyphs(s, x, y, px, text_color[clr % text_color.Length] * alpha);
        }

        void draw_glyphs(string s, float x, float y, float px, Color c)
        {
            for (int i = 0; i < s.Length; i++)
            {
                // Letters are matched without case. A character missing from FONT_CHARS gives -1
                // and draws nothing, but it still takes its place, because x is computed from i.
                int g = FONT_CHARS.IndexOf(char.ToUpperInvariant(s[i]));
                for (int row = 0; g >= 0 && row < 5; row++)
                {
                    // Subtracting '0' turns the digit character into the row's bit mask, 0 to 7.
                    int bits = FONT_BITS[g * 5 + row] - '0';
                    for (int col = 0; col < 3; col++)
                    {
                        // 4 >> col picks bit 4, 2 or 1 for columns 0, 1 and 2.
                        if ((bits & (4 >> col)) != 0)
                        {
                            // Ceiling keeps squares with a fractional px from leaving gaps between
                            // them.
                            spriteBatch.Draw(pixel, new Rectangle((int)(x + (i * 4 + col) * px), (int)(y + row * px), (int)Math.Ceiling(px), (int)Math.Ceiling(px)), c);
                        }
                    }
                }
            }
        }

        /// <summary>   Draws the party panel (name, health and mana bars) y pixels down, marking member selected. </summary>
        void draw_party(int y, int selected)
        {
            for (int i = 0; i < 4; i++)
            {
                // Inactive slots are skipped, but rows are placed by i, so an empty slot leaves a
                // gap.
                if (pc[i].active != 1) { continue; }
                Rectangle r = new Rectangle(10, 10 + y + i * 46, 200, 42);
                spriteBatch.Draw(pixel, r, (i == selected ? Color.DarkGoldenrod : Color.Black) * 0.6f);
                draw_text(pc[i].name, new Rectangle(r.X + 6, r.Y + 5, 190, 12), 0, 0, 1, 0, i == selected ? 1 : 0, 1, true);
                // Bar width is 188 times the current-to-maximum ratio: stat 8 is health here and
                // stat 9 is mana below. Math.Max(1, ...) avoids a zero divisor. Example: 30 of 60
                // health gives a 94-pixel bar.
                spriteBatch.Draw(pixel, new Rectangle(r.X + 6, r.Y + 20, (int)(188 * pc[i].stat[8] / Math.Max(1, pc[i].stat_max[8])), 8), Color.Firebrick);
                spriteBatch.Draw(pixel, new Rectangle(r.X + 6, r.Y + 31, (int)(188 * pc[i].stat[9] / Math.Max(1, pc[i].stat_max[9])), 6), Color.RoyalBlue);
            }
        }

        /// <summary>   A new press (mouse click or touch) this frame, in game coordinates. </summary>
        bool get_press(out Vector2 p)
        {
            MouseState m = Mouse.GetState();
            TouchCollection touch = TouchPanel.GetState();
            // last_mouse is updated on every call, so a second get_press call in the same frame
            // never sees that frame's click.
            bool down = m.LeftButton == ButtonState.Pressed && last_mouse == ButtonState.Released;
            last_mouse = m.LeftButton;
            p = new Vector2(m.X, m.Y);
            // A touch that begins this frame overrides the mouse position and counts as a press.
            if (touch.Count > 0 && touch[0].State == TouchLocationState.Pressed) { p = touch[0].Position; down = true; }
            // Converts back-buffer pixels to game units, using the width ratio for both axes.
            // Example: a back buffer 640 wide gives a factor of 2.
            p *= GAME_W / GraphicsDevice.PresentationParameters.BackBufferWidth;
            return down;
        }

        /// <summary>   The map's turn of Update: a press sets the route, the party walks it, the camera follows. </summary>
        void update_play(float dt)
        {
            // A new route is set before walking, and the camera moves after walking, so the frame
            // shows the party's updated position.
            if (get_press(out Vector2 p)) { press_map(p.X, p.Y); }
            walk_route(dt);
            camera.loc = pc[0].loc;
            // server_poll counts down in seconds and resets to 3 after each poll.
            server_poll -= dt;
            if (server_poll <= 0) { poll_server(); server_poll = 3; }
            update_disp(dt);
        }

        /// <summary>   Turns a press on the screen into a tile of the map and routes the party there. </summary>
        void press_map(float sx, float sy)
        {
            // ts is one map tile at the current zoom. The camera location is drawn at screen
            // centre minus half a tile, so the press is measured from there. Example: zoom 1.5
            // gives ts 48; a press at x 664 gives (664 - 616) / 1.5 = 32, one tile right of
            // camera.loc.X.
            float ts = FISH_TS * camera.zoom;
            float wx = camera.loc.X + (sx - (GAME_W / 2 - ts / 2)) / camera.zoom;
            float wy = camera.loc.Y + (sy - (GAME_H / 2 - ts / 2)) / camera.zoom;
            // Floor makes points left of or above the origin give negative tiles, and passable
            // rejects those.
            set_route((int)Math.Floor(wx / FISH_TS), (int)Math.Floor(wy / FISH_TS));
        }

        bool passable(int x, int y)
        {
            // The outer ring of tiles is never passable, which also keeps neighbour indices in
            // set_route inside the w*h grid. Only base layers 0 and 1 can block.
            return x > 0 && y > 0 && x < zone[party.zone].w - 1 && y < zone[party.zone].h - 1
                && !base_tile[grid[x, y].base_tile[0]].solid && !base_tile[grid[x, y].base_tile[1]].solid;
        }

        /// <summary>   Fills party.route with the shortest walk (breadth first, 4 ways) from the party's tile to tx,ty. </summary>
        void set_route(int tx, int ty)
        {
            int w = zone[party.zone].w, h = zone[party.zone].h;
            // Adding half of FISH_TS rounds the party's pixel position to the nearest tile.
            int sx = (int)((pc[0].loc.X + 16) / FISH_TS), sy = (int)((pc[0].loc.Y + 16) / FISH_TS);
            // An impassable target, or the tile the party is already on, leaves the current route
            // as it is.
            if (!passable(tx, ty) || (sx == tx && sy == ty)) { return; }
            // from holds each cell's predecessor index, or -1 when unseen. The start points to
            // itself, so it counts as seen and stops the back-walk below.
            int[] from = new int[w * h];
            Array.Fill(from, -1);
            Queue<int> q = new Queue<int>();
            q.Enqueue(sx + sy * w);
            from[sx + sy * w] = sx + sy * w;
            int[] dx = { 0, -1, 1, 0 }, dy = { 1, 0, 0, -1 };
            // The search stops as soon as the target has a predecessor. Every step costs the same,
            // so the first path found is a shortest one.
            while (q.Count > 0 && from[tx + ty * w] < 0)
            {
                int c = q.Dequeue();
                for (int d = 0; d < 4; d++)
                {
                    // A cell index c is x + y*w, so c % w and c / w recover x and y.
                    int nx = c % w + dx[d], ny = c / w + dy[d];
                    if (passable(nx, ny) && from[nx + ny * w] < 0) { from[nx + ny * w] = c; q.Enqueue(nx + ny * w); }
                }
            }
            // When no path exists, the old route is kept.
            if (from[tx + ty * w] < 0) { return; }
            List<int> path = new List<int>();
            // Walks back from the target, inserting each cell at the front; the start cell is left
            // out, so path[0] is the first tile to step onto.
            for (int c = tx + ty * w; c != sx + sy * w; c = from[c]) { path.Insert(0, c); }
            // All 250 steps are rewritten, which clears the old route; a longer path keeps only
            // its first 250 steps.
            for (int i = 0; i < party.route.Length; i++)
            {
                party.route[i] = new route_step();
                if (i < path.Count)
                {
                    party.route[i].active = true;
                    // Steps are stored in pixels, tile index times FISH_TS.
                    party.route[i].x = path[i] % w * FISH_TS;
                    party.route[i].y = path[i] / w * FISH_TS;
                }
            }
            path_done = true;
        }

        /// <summary>   Walks the party toward the first unreached step of its route, facing the way it goes. </summary>
        void walk_route(float dt)
        {
            int k = 0;
            // Finds the first step that is in use and not yet reached.
            while (k < party.route.Length && party.route[k].active && party.route[k].reached) { k++; }
            // When the route is finished or empty, moving_dur resets and path_done clears.
            if (k >= party.route.Length || !party.route[k].active)
            {
                party.moving_dur = 0;
                path_done = false;
                return;
            }
            float dx = party.route[k].x - pc[0].loc.X, dy = party.route[k].y - pc[0].loc.Y;
            // The party moves at 128 pixels per second.
            float dist = (float)Math.Sqrt(dx * dx + dy * dy), step = 128 * dt;
            // The larger axis sets the facing: 1 when moving left, 2 right, 3 up, 0 down. A tie
            // goes to the vertical axis.
            if (Math.Abs(dx) > Math.Abs(dy)) { pc[0].face = dx < 0 ? 1 : 2; }
            else if (dy != 0) { pc[0].face = dy < 0 ? 3 : 0; }
            party.moving_dur += dt;
            // Within one frame's step, the party snaps to the step instead of overshooting it.
            if (dist <= step)
            {
                pc[0].loc = new Vector2(party.route[k].x, party.route[k].y);
                party.route[k].reached = true;
                step_reached();
            }
            else
            {
                // Otherwise it moves exactly step pixels toward the step.
                pc[0].loc += new Vector2(dx, dy) * (step / dist);
            }
        }

        /// <summary>   Tells the server where the party is, then fills online_pc[] and the rvr values for its zone. </summary>
        void poll_server()
        {
            // Name and position come from pc[0], but the class comes from the party leader's slot.
            server.Report(new GameServer.Player { Name = pc[0].name, Zone = party.zone, X = (int)pc[0].loc.X, Y = (int)pc[0].loc.Y,
                Cls = pc[party.leader].cls, Face = pc[0].face, GuildId = my_guild_id });
            List<GameServer.Player> who = server.Who(party.zone, pc[0].name);
            // Rows past who.Count are reset to blank, so players no longer listed disappear;
            // players beyond 50 are left out.
            for (int i = 0; i < online_pc.Length; i++)
            {
                online_pc[i] = new online_info();
                if (i >= who.Count) { continue; }
                GameServer.Player p = who[i];
                online_pc[i].active = 1;
                online_pc[i].z = p.Zone;
                online_pc[i].x = p.X;
                online_pc[i].y = p.Y;
                online_pc[i].cls[0] = p.Cls;
                online_pc[i].face = p.Face;
                online_pc[i].vehicle = p.Vehicle;
                online_pc[i].name = p.Name;
                online_pc[i].title = p.Title;
                online_pc[i].guild = p.Guild;
            }
            List<GameServer.Area> areas = server.Rvr(party.zone);
            rvr_online = server.Online(party.zone);
            // The first area supplies the shown name, guild and percent; rvr_pct -1 means the zone
            // returned no areas.
            rvr_area = areas.Count > 0 ? areas[0].Name : "";
            rvr_guild = areas.Count > 0 ? areas[0].Guild : "";
            rvr_pct = areas.Count > 0 ? areas[0].Pct : -1;
            // One rvr slot per returned area, up to 25; the remaining slots are marked inactive.
            for (int i = 0; i < rvr.Length; i++)
            {
                rvr[i].active = i < areas.Count ? 1 : 0;
                rvr[i].pct = i < areas.Count ? areas[i].Pct : 0;
                rvr[i].guild_id = i < areas.Count ? areas[i].GuildId : 0;
            }
        }
    }
}
