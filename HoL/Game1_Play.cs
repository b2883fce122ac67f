/*
 * Draws one frame of the overworld view. It draws three tile layers of the current zone around the
 * camera, and slots the party, the walking route, NPCs, other online players and world effects
 * between those layers. Clouds, a darkness overlay, the rvr panel, the fight transition and the
 * party panel then go on top. Every world position is mapped the same way, screen = fsx/fsy -
 * (camera - world) * zoom. Sprites that must be cut short are copied into the shared scratch slot
 * tile[99], which each later trim overwrites.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace HoL
{
    public partial class Game1
    {
        /// <summary>
        /// While createFightBG is set, this skips the early and main party sprites, the route,
        /// NPCs, world effects, the transition and draw_party. The tile layers, online players,
        /// clouds, dark overlay and rvr panel are still drawn.
        /// </summary>
        private void draw_play()
        {
            int loop, idx, tile, x2, y2, x3, y3, s, r, a, at, c_lay, p, extra_tile, offset, shadow;
            float fsx, fsy, sc_scale, cam_x, cam_y, bx, sx, sx2, sx3, sy, sy2, wx, x, y, tile_sz, tile_alpha, shade, text_w, text_h;
            float effectAlpha;
            Microsoft.Xna.Framework.Rectangle rect;
            Microsoft.Xna.Framework.Color draw_color;
            string name_str = "";
            bool zooming = false;
            effectAlpha = 1;
            shadow = 0; offset = 0; x3 = 0; y3 = 0;
            // The column is the sprite's left edge and the row is the one holding its feet, at
            // loc.Y + 30. For example, loc (100, 70) gives column 3 and row 3.
            x2 = (int)(pc[0].loc.X / 32); y2 = (int)((pc[0].loc.Y + 32 - 2) / 32);
            // Border cells are excluded by the > 0 and < w - 1 tests, so offset stays 0 on the
            // zone's outer ring.
            if (x2 > 0 && x2 < zone[party.zone].w - 1 && y2 > 0 && y2 < zone[party.zone].h - 1 && grid[x2, y2].base_tile[1] > 0) { offset = base_tile[grid[x2, y2].base_tile[1]].depth; }
            x2 = (int)((pc[0].loc.X + 31) / 32);
            // The right-edge column, at loc.X + 31, is checked as well, and the larger depth of
            // the two wins. A sprite straddling shallow and deep ground is trimmed by the deeper
            // one.
            if (x2 > 0 && x2 < zone[party.zone].w - 1 && y2 > 0 && y2 < zone[party.zone].h - 1 && grid[x2, y2].base_tile[1] > 0 && base_tile[grid[x2, y2].base_tile[1]].depth > offset) { offset = base_tile[grid[x2, y2].base_tile[1]].depth; }
            x2 = (int)((pc[0].loc.X + 16) / 32);
            // The centre column supplies rise (x3) and sink (y3). The sprite is later drawn at
            // loc.Y - rise + sink, so a rise of 8 lifts it 8 world pixels, which becomes 8 * zoom
            // on screen.
            if (x2 > 0 && x2 < zone[party.zone].w - 1 && y2 > 0 && y2 < zone[party.zone].h - 1 && grid[x2, y2].base_tile[1] > 0) { x3 = base_tile[grid[x2, y2].base_tile[1]].rise; y3 = base_tile[grid[x2, y2].base_tile[1]].sink; }
            // Vehicle 2 also sets shadow to 72. That moves the main party draw from layer 1 to
            // layer 2 and raises the sprite by 72.
            if (party.vehicle == 1) { party.tile = 3789; } else if (party.vehicle == 2) { party.tile = 4281; shadow = 72; } else { party.tile = cls[pc[party.leader].cls].tile; }
            sc_scale = camera.zoom;
            // Despite their names, sy holds half the visible column count and sx2 half the row
            // count, each plus a margin of 2. For example, GAME_W 640 with a 32 px on-screen tile
            // gives sy = 12, so columns -12..12 around the camera are drawn.
            sx = FISH_TS * camera.zoom; s = (int)sx; sy = GAME_W / sx / 2 + 2; sx2 = GAME_H / sx / 2 + 2;
            // fsx/fsy put a tile's top-left corner at the point where a tile centred on screen
            // would start. A world point equal to camera.loc therefore lands centred.
            fsx = GAME_W / 2 - (sx / 2); fsy = GAME_H / 2 - (sx / 2);
            for (c_lay = 0; c_lay < 3; c_lay++)
            {
                // This earlier party draw happens before layer 1's tiles, so those tiles can cover
                // it. It is skipped while the party stands on sinking ground or has a shadow.
                if (c_lay == 1 && y3 == 0 && !zooming && !createFightBG && shadow == 0)
                {
                    loop = 0;
                    // Sprite sheets hold three frames per facing, so party.tile - 1 + face * 3 + 1
                    // picks the middle frame. For example, tile 100 facing 2 gives 106.
                    tile = party.tile - 1 + (pc[loop].face * 3 + 1);
                    if (party.moving_dur > 0)
                    {
                        // The frame alternates every quarter of the 0.5 s cycle: moving_dur 0.30
                        // gives 30 % 50 = 30, which is at least 25, so the next frame is used.
                        if ((int)(party.moving_dur * 100) % 50 < 25)
                        { tile -= 1; }
                        else { tile += 1; }
                    }
                    cam_x = fsx - (camera.loc.X - pc[0].loc.X) * camera.zoom;
                    cam_y = fsy - (camera.loc.Y - (pc[0].loc.Y - x3 + y3)) * camera.zoom;
                    draw_tile(tile, cam_x, cam_y, sx, sx, 1, 0, 0, 1);
                }
                for (y = -sx2; y <= sx2; y++)
                {
                    // The world y is not snapped, but y2 is a whole row. cam_y is built from y2 *
                    // 32, so tiles land on the grid and not on the camera's sub-tile position.
                    sy2 = camera.loc.Y + (y * FISH_TS);
                    y2 = (int)(sy2 / FISH_TS);
                    cam_y = fsy - (camera.loc.Y - y2 * 32) * camera.zoom;
                    for (x = -sy; x <= sy; x++)
                    {
                        wx = camera.loc.X + (x * FISH_TS);
                        x2 = (int)(wx / FISH_TS);
                        cam_x = fsx - (camera.loc.X - x2 * 32) * camera.zoom;
                        tile = 0;
                        tile_alpha = 1;
                        bx = 0;
                        tile_sz = sx;
                        if (zone[party.zone].darkness == true)
                        {
                            // Brightness falls off linearly with distance from pc[0] to the cell
                            // centre and is clamped at 0. A cell half the darkness radius away is
                            // drawn at 0.5 grey.
                            shade = 1 - (get_distance(pc[0].loc.X, pc[0].loc.Y, wx + 16, sy2 + 16) / (FISH_TS * darkness_dist));
                            if (shade < 0) { shade = 0; }
                            draw_color = new Microsoft.Xna.Framework.Color(shade, shade, shade);
                        }
                        else
                        {
                            draw_color = Microsoft.Xna.Framework.Color.White;
                        }
                        if (zooming == true)
                        {
                            // In the zoom branch, cells closer to the screen centre than sx3 are
                            // shrunk, rotated by bx degrees and faded by the same fraction. sx3
                            // grows with fight_transitioning.
                            shade = get_distance(GAME_W / 2, GAME_H / 2, cam_x, cam_y);
                            effectAlpha = get_angle(GAME_W / 2, GAME_H / 2, cam_x, cam_y);
                            sx3 = fight_transitioning / 2 * (GAME_W / 1.6F);
                            if (shade < sx3)
                            {
                                shade = (sx3 - shade) / (GAME_W / 4);
                                tile_sz = sx * (1 - shade);
                                bx = 360 * shade;
                                tile_alpha = 1 - shade;
                            }
                        }
                        r = 0;
                        // Cells outside the zone keep tile 0, which lets layer 0 fill them with
                        // the zone background. r records that the cell is inside the zone.
                        if (x2 >= 0 && x2 < zone[party.zone].w && y2 >= 0 && y2 < zone[party.zone].h)
                        {
                            tile = grid[x2, y2].tile[c_lay];
                            r = 1;
                        }
                        // On layer 2, a cell whose left neighbour has layout 4 but which does not
                        // itself have layout 4 gets an edge overlay. The overlay is chosen from
                        // the upper-left and lower-left neighbours.
                        if (c_lay == 2 && x2 > 0 && y2 > 0 && x2 < zone[party.zone].w && y2 < zone[party.zone].h
                            && base_tile[grid[x2 - 1, y2].base_tile[1]].layout == 4 && base_tile[grid[x2, y2].base_tile[1]].layout != 4)
                        {
                            a = at = 0;
                            if (base_tile[grid[x2 - 1, y2 - 1].base_tile[1]].layout != 4) { a = 1; }
                            if (base_tile[grid[x2 - 1, y2 + 1].base_tile[1]].layout != 4) { at = 1; }
                            // 96 means neither diagonal has layout 4, 93 means only the lower one
                            // does, 94 means only the upper one does, and 95 means both do.
                            if (a == 1 && at == 1) { extra_tile = 96; }
                            else if (a == 1) { extra_tile = 93; }
                            else if (at == 1) { extra_tile = 94; }
                            else { extra_tile = 95; }
                            draw_tile(extra_tile, cam_x, cam_y, tile_sz, tile_sz, tile_alpha, 0, bx, 1);
                        }
                        // The background is drawn under a layer-0 cell when the cell is empty or
                        // outside the zone. It is also drawn when the cell's tile differs from all
                        // three of its base tiles' own tiles. A tile matching a base tile is drawn
                        // with no background beneath it.
                        if (c_lay == 0 && zone[party.zone].bg_slow == false)
                        {
                            if (r == 1)
                            {
                                if (base_tile[grid[x2, y2].base_tile[0]].tile == tile) { r = 0; }
                                else if (base_tile[grid[x2, y2].base_tile[1]].tile == tile) { r = 0; }
                                else if (base_tile[grid[x2, y2].base_tile[2]].tile == tile) { r = 0; }
                            }
                            if (tile == 0 || r == 1)
                            {
                                // At a fractional on-screen tile size, each tile is drawn one
                                // pixel larger on every side, so rounding does not leave seams
                                // between neighbours.
                                if (sx != s)
                                {
                                    draw_tile(zone[party.zone].tile_bg, cam_x - 1, cam_y - 1, tile_sz + 2, tile_sz + 2, tile_alpha, 0, bx, draw_color, 1);
                                }
                                else
                                {
                                    draw_tile(zone[party.zone].tile_bg, cam_x, cam_y, tile_sz, tile_sz, tile_alpha, 0, bx, draw_color, 1);
                                }
                            }
                        }
                        if (tile > 0)
                        {
                            if (sx != s)
                            {
                                draw_tile(tile, cam_x - 1, cam_y - 1, tile_sz + 2, tile_sz + 2, tile_alpha, 0, bx, draw_color, 1);
                            }
                            else
                            {
                                draw_tile(tile, cam_x, cam_y, tile_sz, tile_sz, tile_alpha, 0, bx, draw_color, 1);
                            }
                        }
                    }
                }
                // The route is drawn on layer 1 only after pathing has finished. It stops at the
                // first inactive entry of the 250 slots, and reached points are skipped.
                if (c_lay == 1 && path_done == true && !createFightBG && !zooming)
                {
                    tile = PARTICLE_GREEN;
                    loop = 0;
                    while (loop < 250)
                    {
                        if (party.route[loop].active == false) { break; }
                        if (party.route[loop].reached == false)
                        {
                            // The tile switches to 1302 only while entry 1 is being drawn, and
                            // every later entry keeps it. If entry 1 is already reached, the rest
                            // stay PARTICLE_GREEN.
                            if (loop == 1) { tile = 1302; }
                            cam_x = fsx - (camera.loc.X - party.route[loop].x) * camera.zoom;
                            cam_y = fsy - (camera.loc.Y - party.route[loop].y) * camera.zoom;
                            draw_tile(tile, cam_x, cam_y, sx, sx, 0.33F, 0, 0, 1);
                        }
                        loop += 1;
                    }
                }
                if (c_lay == 1 && !createFightBG)
                {
                    if (zooming == true)
                    {
                        // During zooming, NPC sprites fade out as fight_transitioning grows and
                        // are invisible from 1 upward. Otherwise they are fully opaque.
                        effectAlpha = 1 - (fight_transitioning / 1);
                        if (effectAlpha < 0) { effectAlpha = 0; }
                    }
                    else { effectAlpha = 1; }
                    for (idx = 0; idx < 250; idx++)
                    {
                        // npc_list holds NPC indices, and a value of 0 marks an empty slot. Each
                        // listed NPC has two sprite parts, each drawn with its own tile_offset.
                        loop = npc_list[idx];
                        if (loop > 0 && npc[loop].status != 0)
                        {
                            for (p = 0; p < 2; p++)
                            {
                                // NPCs with status 4 draw their tile_used pair in place of the
                                // normal tiles.
                                if (npc[loop].status != 4)
                                {
                                    tile = npc[loop].tile[p];
                                }
                                else { tile = npc[loop].tile_used[p]; }
                                if (tile > 0)
                                {
                                    if (npc[loop].face != -1 && npc[loop].r >= 0)
                                    {
                                        tile = tile + (npc[loop].face * 3 + 1);
                                        if (npc[loop].dur_moving > 0)
                                        {
                                            // NPCs walk on a 0.8 s cycle, split 40/40, while the
                                            // party uses 0.5 s. For example, dur_moving 0.45 gives
                                            // 45, which is at least 40, so the next frame is used.
                                            if ((int)(npc[loop].dur_moving * 100) % 80 < 40)
                                            { tile -= 1; }
                                            else { tile += 1; }
                                        }
                                    }
                                    at = 0;
                                    x2 = (int)((npc[loop].loc.X + 16) / FISH_TS);
                                    y2 = (int)((npc[loop].loc.Y + FISH_TS - 1) / FISH_TS);
                                    // The depth is read at the NPC's centre column and foot row,
                                    // the same way as the party's offset but from a single column.
                                    if (x2 > 0 && x2 < zone[party.zone].w && y2 > 0 && y2 < zone[party.zone].h && grid[x2, y2].base_tile[1] > 0) { at = base_tile[grid[x2, y2].base_tile[1]].depth; }
                                    if (at > 0)
                                    {
                                        // The sprite's source rectangle is copied into slot 99
                                        // with its height reduced by the depth. The bottom rows
                                        // are cut off and the drawn size shrinks to match, so the
                                        // NPC looks sunk into the ground.
                                        this.tile[99].texture = this.tile[tile].texture;
                                        this.tile[99].rect.X = this.tile[tile].rect.X;
                                        this.tile[99].rect.Width = this.tile[tile].rect.Width;
                                        this.tile[99].rect.Y = this.tile[tile].rect.Y;
                                        this.tile[99].rect.Height = this.tile[tile].rect.Height - at;
                                        tile = 99;
                                    }
                                    cam_x = fsx - (camera.loc.X - (npc[loop].loc.X + npc[loop].tile_offset[p].X)) * camera.zoom;
                                    cam_y = fsy - (camera.loc.Y - (npc[loop].loc.Y + npc[loop].tile_offset[p].Y)) * camera.zoom;
                                    if (zone[party.zone].darkness == true)
                                    {
                                        shade = 1 - (get_distance(pc[0].loc.X, pc[0].loc.Y, npc[loop].loc.X, npc[loop].loc.Y) / (FISH_TS * darkness_dist));
                                        if (shade < 0) { shade = 0; }
                                        draw_color = new Microsoft.Xna.Framework.Color(shade, shade, shade);
                                    }
                                    else
                                    {
                                        draw_color = Microsoft.Xna.Framework.Color.White;
                                    }
                                    // Tiles numbered 3800 and up get tile 3783 drawn beneath them
                                    // at the same size. A sprite already redirected to slot 99 no
                                    // longer meets this test.
                                    if (tile >= 3800)
                                    {
                                        draw_tile(3783, cam_x, cam_y, this.tile[tile].rect.Width * sc_scale, this.tile[tile].rect.Height * sc_scale, effectAlpha, 0, 0, draw_color, 1);
                                    }
                                    draw_tile(tile, cam_x, cam_y, this.tile[tile].rect.Width * sc_scale, this.tile[tile].rect.Height * sc_scale, effectAlpha, 0, 0, draw_color, 1);
                                }
                            }
                        }
                    }
                }
                // The main party sprite is drawn above layer 1's tiles. With a shadow it is drawn
                // on layer 2, above the top layer.
                if (c_lay == 1 && shadow == 0 || c_lay == 2 && shadow > 0)
                {
                    if (!createFightBG)
                    {
                        loop = party.leader;
                        // This frame is built from pc[0]'s facing, with the same
                        // three-frames-per-facing layout and 0.5 s walk cycle as the early draw.
                        tile = party.tile - 1 + (pc[0].face * 3 + 1);
                        if (party.moving_dur > 0)
                        {
                            if ((int)(party.moving_dur * 100) % 50 < 25)
                            { tile -= 1; }
                            else { tile += 1; }
                        }
                        cam_x = fsx - (camera.loc.X - pc[0].loc.X) * camera.zoom;
                        if (shadow > 0)
                        {
                            // The shadow tile 223 is placed a quarter of the sprite's height below
                            // the party's position, at half opacity. The sprite itself is then
                            // raised by shadow, here 72, with no sink.
                            cam_y = fsy - (camera.loc.Y - (pc[0].loc.Y + this.tile[tile].rect.Height / 4)) * camera.zoom;
                            draw_tile(223, cam_x, cam_y, sx, sx, 0.5F, 0, 0, 1);
                            x3 = shadow;
                            y3 = 0;
                        }
                        else
                        {
                            // A sink value replaces the depth offset. The sprite is then trimmed
                            // from the bottom by that many source pixels in slot 99, the same way
                            // NPCs are.
                            if (y3 != 0) { offset = y3; }
                            if (offset > 0)
                            {
                                idx = 99;
                                this.tile[idx].texture = this.tile[tile].texture;
                                this.tile[idx].rect.X = this.tile[tile].rect.X;
                                this.tile[idx].rect.Width = this.tile[tile].rect.Width;
                                this.tile[idx].rect.Y = this.tile[tile].rect.Y;
                                this.tile[idx].rect.Height = this.tile[tile].rect.Height - offset;
                                tile = idx;
                            }
                        }
                        cam_y = fsy - (camera.loc.Y - (pc[0].loc.Y - x3 + y3)) * camera.zoom;
                        if (party.vehicle == 0)
                        {
                            // Tile 3783 goes under the party sprite only when it is on foot.
                            draw_tile(3783, cam_x, cam_y, this.tile[tile].rect.Width * sc_scale, this.tile[tile].rect.Height * sc_scale, effectAlpha, 0, 0, 1);
                        }
                        draw_tile(tile, cam_x, cam_y, this.tile[tile].rect.Width * sc_scale, this.tile[tile].rect.Height * sc_scale, effectAlpha, 0, 0, 1);
                    }
                }
                if (show_chat == 1 && c_lay == 1)
                {
                    loop = 0;
                    while (loop < 50)
                    {
                        // Only active players in the same zone are drawn, out of 50 slots. Their
                        // sprite base is their leader's class tile minus one.
                        if (online_pc[loop].active == 1 && online_pc[loop].z == party.zone)
                        {
                            tile = cls[online_pc[loop].cls[online_pc[loop].leader]].tile - 1;
                            if (tile > 0 && online_pc[loop].cls[online_pc[loop].leader] > 0)
                            {
                                at = 0;
                                x2 = (int)((online_pc[loop].x + 16) / FISH_TS);
                                y2 = (int)((online_pc[loop].y + FISH_TS - 1) / FISH_TS);
                                if (x2 > 0 && x2 < zone[party.zone].w && y2 > 0 && y2 < zone[party.zone].h && grid[x2, y2].base_tile[1] > 0) { at = base_tile[grid[x2, y2].base_tile[1]].depth; }
                                x3 = 0;
                                cam_x = fsx - (camera.loc.X - online_pc[loop].x) * camera.zoom;
                                cam_y = fsy - (camera.loc.Y - online_pc[loop].y) * camera.zoom;
                                // The vehicle tiles here are one lower than the party's 3789 and
                                // 4281, because this base has already had 1 subtracted. Adding
                                // face * 3 + 1 then lands on the same frames.
                                if (online_pc[loop].vehicle == 1) { tile = 3788; }
                                if (online_pc[loop].vehicle == 2)
                                {
                                    // Vehicle 2 raises the sprite 72 pixels over a half-opacity
                                    // shadow. The same x3 also lifts the name plate.
                                    x3 = 72;
                                    cam_y = fsy - (camera.loc.Y - (online_pc[loop].y + this.tile[tile].rect.Height / 4)) * camera.zoom;
                                    draw_tile(223, cam_x, cam_y, sx, sx, 0.5F, 0, 0, 1);
                                    cam_y = fsy - (camera.loc.Y - (online_pc[loop].y - x3)) * camera.zoom;
                                    y3 = 0;
                                    tile = 4280;
                                }
                                if (online_pc[loop].face != -1)
                                {
                                    tile = tile + (online_pc[loop].face * 3 + 1);
                                    if (online_pc[loop].moving > 0)
                                    {
                                        // Moving players cycle through offsets -1, 0 and +1, each
                                        // lasting 300 ms of total_ms. For example, 700 ms gives 2
                                        // % 3 = 2, which is offset +1.
                                        tile += -1 + (int)(total_ms / 300) % 3;
                                    }
                                }
                                cam_x = fsx - (camera.loc.X - online_pc[loop].x) * camera.zoom;
                                cam_y = fsy - (camera.loc.Y - (online_pc[loop].y - x3)) * camera.zoom;
                                if (online_pc[loop].vehicle == 0)
                                {
                                    draw_tile(3783, cam_x, cam_y, this.tile[tile].rect.Width * sc_scale, this.tile[tile].rect.Height * sc_scale, effectAlpha, 0, 0, 1);
                                }
                                draw_tile(tile, cam_x, cam_y, this.tile[tile].rect.Width * sc_scale, this.tile[tile].rect.Height * sc_scale, effectAlpha, 0, 0, 1);
                                if (online_pc[loop].status > 0)
                                {
                                    // Status 1 and 2 show a marker 20 px above the sprite. Any
                                    // other value shows none.
                                    if (online_pc[loop].status == 1) { extra_tile = 103; }
                                    else if (online_pc[loop].status == 2) { extra_tile = 104; }
                                    else extra_tile = 0;
                                    if (extra_tile > 0) { draw_tile(extra_tile, cam_x, cam_y - 20 - this.tile[extra_tile].rect.Height, this.tile[extra_tile].rect.Width, this.tile[extra_tile].rect.Height, effectAlpha, 0, 0, 1); }
                                }
                                // The name box is twelve sprite-widths wide, centred on the
                                // sprite's middle at x + 16, and its top is 96 pixels above the
                                // sprite.
                                cam_x = fsx - (camera.loc.X - (online_pc[loop].x + 16 - this.tile[tile].rect.Width * 6)) * camera.zoom;
                                cam_y = fsy - (camera.loc.Y - (online_pc[loop].y - 96 - x3)) * camera.zoom;
                                text_w = this.tile[tile].rect.Width * 12 * sc_scale;
                                text_h = 100 * sc_scale;
                                rect = new Microsoft.Xna.Framework.Rectangle((int)cam_x, (int)cam_y, (int)text_w, (int)text_h);
                                // Each line drawn moves the box up 14 pixels. The title, in angle
                                // brackets, sits lowest, then the guild in braces, and the name
                                // goes above them.
                                if (online_pc[loop].title.Length > 0)
                                {
                                    name_str = "<" + online_pc[loop].title + ">";
                                    draw_text(name_str, rect, 1, 2, effectAlpha, 0, 1, 1, true);
                                    rect.Y -= 14;
                                }
                                // The guild line needs a guild string longer than one character.
                                if (online_pc[loop].guild.Length > 1)
                                {
                                    name_str = "{ " + online_pc[loop].guild + " }";
                                    cam_y = fsy - (camera.loc.Y - (online_pc[loop].y - 96 - y - x3)) * camera.zoom;
                                    draw_text(name_str, rect, 1, 2, effectAlpha, 0, 0, 1, true);
                                    rect.Y -= 14;
                                }
                                name_str = online_pc[loop].name;
                                draw_text(name_str, rect, 1, 2, effectAlpha, 0, 6, 1, true);
                            }
                        }
                        loop += 1;
                    }
                }
                if (c_lay == 2 && !createFightBG)
                {
                    for (loop = 0; loop < disp_limit; loop++)
                    {
                        // A world effect is drawn only when it is active, its hold has run out,
                        // its thread has started, and it belongs to the world view.
                        if (disp[loop].active == true && disp[loop].loc.hold <= 0 && disp[loop].waiting_for_thread_to_start == 0 && disp[loop].world == true)
                        {
                            tile = disp[loop].tile;
                            cam_x = fsx - (camera.loc.X - disp[loop].loc.cur.x) * camera.zoom;
                            cam_y = fsy - (camera.loc.Y - disp[loop].loc.cur.y) * camera.zoom;
                            // The effect's size is its rect times its own scale times the zoom,
                            // and its opacity is alpha times alpha_mod. It is drawn with the
                            // rotation show_rot.
                            draw_tile(tile, cam_x, cam_y, disp[loop].loc.rect.Width * disp[loop].loc.scale * camera.zoom, disp[loop].loc.rect.Height * disp[loop].loc.scale * camera.zoom, disp[loop].loc.alpha * disp[loop].loc.alpha_mod, 1, disp[loop].loc.show_rot, 1);
                            if (disp[loop].text != null && disp[loop].text.Length > 0)
                            {
                                // The text box is moved back by half the effect's unscaled rect,
                                // so the text centres on cur. Its size does not follow the zoom.
                                cam_x = fsx - (camera.loc.X - (disp[loop].loc.cur.x - disp[loop].loc.rect.Width / 2)) * camera.zoom;
                                cam_y = fsy - (camera.loc.Y - (disp[loop].loc.cur.y - disp[loop].loc.rect.Height / 2)) * camera.zoom;
                                rect = new Microsoft.Xna.Framework.Rectangle((int)cam_x, (int)cam_y, disp[loop].loc.rect.Width, disp[loop].loc.rect.Height);
                                draw_text(disp[loop].text, rect, 1, 1, (disp[loop].loc.alpha * disp[loop].loc.alpha_mod), 1, disp[loop].text_color, 1, true);
                            }
                        }
                    }
                }
            }
            for (loop = 0; loop < 4; loop++)
            {
                // Clouds are drawn above all three layers at a fixed 700 x 400, whatever the zoom,
                // except while mode.hold_id is 5.
                if (cloud[loop].active == 1 && mode.hold_id != 5)
                {
                    cam_x = fsx - (camera.loc.X - cloud[loop].x) * camera.zoom;
                    cam_y = fsy - (camera.loc.Y - cloud[loop].y) * camera.zoom;
                    // The cloud fades in over its first 2 units of dur: dur 1 gives half of its
                    // alpha, and from 2 on it is drawn at full alpha.
                    sx2 = cloud[loop].dur / 2;
                    if (sx2 > 1) { sx2 = 1; }
                    draw_tile(958, cam_x, cam_y, 700, 400, (cloud[loop].alpha * sx2), 1, cloud[loop].rot, 1);
                }
            }
            if (zone[party.zone].dark > 0)
            {
                // Tile 3781 covers the whole screen when the zone's dark value is positive. This
                // is separate from the per-tile shading used for darkness.
                draw_tile(3781, 0, 0, GAME_W, GAME_H, 1, 0, 0, 1);
            }
            // The rvr panel sits one TILE_SIZE above the chat position and shows the rvr_online
            // count and the rvr_area name.
            if (show_chat == 1 && rvr_online > 0)
            {
                cam_x = chat_x; cam_y = chat_y - TILE_SIZE;
                draw_tile(3786, cam_x, cam_y, 200, 48, 0.75F, 0, 0, 1);
                rect = new Microsoft.Xna.Framework.Rectangle((int)cam_x, (int)cam_y + 16, 32, 32);
                draw_text(rvr_online.ToString(), rect, 1, 1, 1, 0, 0, 1, true);
                rect = new Microsoft.Xna.Framework.Rectangle((int)cam_x + 32, (int)cam_y + 2, 160, 24);
                draw_text(rvr_area, rect, 1, 1, 1, 0, 1, 1, true);
                if (rvr_pct > 0)
                {
                    // The bar is 158 pixels at rvr_pct 1, so 0.5 gives 79. rvr_pct -1 shows
                    // neither a bar nor "(unclaimed)", and any other value of 0 or below shows
                    // "(unclaimed)".
                    sy = 158 * rvr_pct;
                    draw_tile(220, cam_x + 34, cam_y + 25, sy, 17, 0.75F, 0, 0, 1);
                    rect = new Microsoft.Xna.Framework.Rectangle((int)cam_x + 34, (int)cam_y + 25, 158, 17);
                    draw_text(rvr_guild, rect, 1, 1, 1, 0, 6, 1, true);

                }
                else if (rvr_pct != -1)
                {
                    rect = new Microsoft.Xna.Framework.Rectangle((int)cam_x + 34, (int)cam_y + 25, 158, 17);
                    draw_text("(unclaimed)", rect, 1, 1, 1, 0, 6, 1, true);
                }
                cam_y += 5;
                // Markers for the 25 rvr slots are 16 pixels apart. Own-guild claims use 136 and
                // other claims use 135, both at 0.66 opacity, and unclaimed slots use 137 at 0.33.
                for (loop = 0; loop < 25; loop++)
                {
                    if (rvr[loop].active == 1)
                    {
                        sx = sy = FISH_TS;
                        if (rvr[loop].pct > 0)
                        {
                            if (rvr[loop].guild_id == my_guild_id) { tile = 136; }
                            else { tile = 135; }
                            effectAlpha = 0.66F;
                        }
                        else { tile = 137; effectAlpha = 0.33F; }
                        draw_tile(tile, cam_x + 8 + (loop * 16), cam_y, sx, sy, effectAlpha, 1, 0, 1);
                        // The first two markers are drawn 4 pixels higher each, so the later
                        // markers sit 8 pixels above where they would otherwise be.
                        if (loop < 2)
                        {
                            cam_y -= 4;
                        }
                    }
                }
            }
            // The fight background is drawn centred, scaled by 1 + fight_transitioning and rotated
            // by 7.5 degrees per unit. It becomes fully opaque once fight_transitioning reaches
            // 0.33.
            if (fight_transitioning > 0 && !createFightBG && !zooming)
            {
                fsy = fight_transitioning / 2;
                sx = this.baseRenderTarget2D.Width;
                sy = this.baseRenderTarget2D.Height;
                sx2 = fight_transitioning / 0.33F;
                if (sx2 > 1) { sx2 = 1; }
                sx += sx * fsy * 2;
                sy += sy * fsy * 2;
                spriteBatch.Draw(renderFightBG, new Microsoft.Xna.Framework.Rectangle(this.baseRenderTarget2D.Width / 2, this.baseRenderTarget2D.Height / 2, (int)sx, (int)sy), new Microsoft.Xna.Framework.Rectangle?(new Microsoft.Xna.Framework.Rectangle(0, 0, this.baseRenderTarget2D.Width, this.baseRenderTarget2D.Height)), Microsoft.Xna.Framework.Color.White * sx2, Microsoft.Xna.Framework.MathHelper.ToRadians((fsy * 15)), new Microsoft.Xna.Framework.Vector2(this.baseRenderTarget2D.Width / 2, this.baseRenderTarget2D.Height / 2), Microsoft.Xna.Framework.Graphics.SpriteEffects.None, 1);
                // From fight_transitioning 1 on, tile 13 fades in over the screen and is opaque at
                // 2. For example, 1.5 gives fsy 0.75, a scale of 2.5, 11.25 degrees of rotation
                // and an overlay alpha of 0.5.
                if (fsy > 0.5) { draw_tile(13, 0, 0, this.baseRenderTarget2D.Width, this.baseRenderTarget2D.Height, (fsy - 0.5F) / 0.5F, 0, 0, 1); }
            }
            if (!createFightBG)
            {
                // draw_party comes last, so the party panel sits above the world, the overlays and
                // the transition.
                draw_party(0, -1);
            }
        }
    }
}
