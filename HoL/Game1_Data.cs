/*
 * Builds the game's starting content in code: colour-block placeholder textures, base tile kinds,
 * one text map turned into a three-layer grid, classes, elements, effects, strings, items, the two
 * party members and two map NPCs. load_data fills the tables that the map and fight code read
 * from. new_goblin reuses new_pc and party_potion to build each mob unit when a fight starts.
 * make_tiles uses the graphics device, so it runs apart from load_data, and it gives each
 * tile_colors entry one texture shared across its tile range.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace HoL
{
    public partial class Game1
    {
        // placeholder art: tiles from..to get a plain colour {from, to, r, g, b[, w, h]} (32x32 unless given); all others stay blank
        static readonly int[][] tile_colors = {
            new[] { 1, 1, 70, 150, 60 }, new[] { 2, 2, 40, 90, 190 }, new[] { 3, 3, 180, 155, 100 }, new[] { 4, 4, 110, 75, 40 },
            new[] { 5, 5, 125, 125, 130 }, new[] { 6, 6, 35, 105, 40 }, new[] { 7, 7, 95, 175, 70 }, new[] { 8, 8, 20, 50, 20 },
            new[] { 11, 11, 90, 90, 140, 96, 40 }, new[] { 13, 13, 0, 0, 0 }, new[] { 16, 16, 90, 120, 90, 96, 40 }, new[] { 20, 20, 70, 70, 110, 96, 40 },
            new[] { 30, 31, 120, 255, 140 }, new[] { 32, 34, 255, 140, 40 }, new[] { 40, 40, 80, 255, 80 }, new[] { 41, 41, 255, 70, 70 },
            new[] { 50, 52, 200, 200, 90 }, new[] { 135, 135, 200, 80, 80 }, new[] { 136, 136, 80, 200, 80 }, new[] { 137, 137, 150, 150, 150 },
            new[] { 220, 220, 60, 160, 220 }, new[] { 241, 241, 60, 60, 80, 64, 64 }, new[] { 847, 847, 200, 200, 80 }, new[] { 1302, 1302, 255, 255, 120 },
            new[] { 3786, 3786, 10, 10, 20 }, new[] { 3899, 3911, 60, 110, 230 }, new[] { 3918, 3930, 170, 80, 200 },
            new[] { 3939, 3951, 235, 235, 245 }, new[] { 3960, 3972, 230, 200, 60 }, new[] { 3979, 3991, 200, 60, 50 },
        };

        // map legend: a character gives the base tiles of the three layers {ground, object, overhead}
        const string MAP_KEYS = ".~,TRw^";
        /// <summary>
        /// Rows follow MAP_KEYS by position. 'T' is index 3, so it gives {1, 4, 0}: grass on the
        /// ground layer and solid tile 4 on the object layer. '^' gives overhead tile 6 over grass,
        /// and the map places each '^' directly above a 'T'.
        /// </summary>
        static readonly int[][] map_legend = { new[] { 1, 0, 0 }, new[] { 2, 0, 0 }, new[] { 3, 0, 0 }, new[] { 1, 4, 0 }, new[] { 1, 5, 0 }, new[] { 1, 7, 0 }, new[] { 1, 0, 6 } };

        void load_data()
        {
            init_state();
            // Index 0 is the empty layer value in map_legend. Every other value map_legend uses
            // gets an entry here, so the grid build below can read its tile.
            base_tile[1] = new base_tile_info { tile = 1 };
            base_tile[2] = new base_tile_info { tile = 2, solid = true };
            base_tile[3] = new base_tile_info { tile = 3 };
            base_tile[4] = new base_tile_info { tile = 4, solid = true };
            base_tile[5] = new base_tile_info { tile = 5, solid = true, rise = 4 };
            base_tile[6] = new base_tile_info { tile = 6 };
            base_tile[7] = new base_tile_info { tile = 7, depth = 10 };

            // Each string is one map row and each character one cell. The first row's length sets
            // the width (30) and the row count sets the height (20), so every row must be as long
            // as the first.
            zone[0] = new zone_info { name = "Greenvale", tile_bg = 8, map = new[] {
                "~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~",
                "~~..^^....wwww.......^^.....~~",
                "~...TT....wwww.......TT......~",
                "~.........,,,,,,,,,..........~",
                "~..^......,.......,.....^....~",
                "~..T......,..RR...,.....T....~",
                "~.........,.......,..........~",
                "~..,,,,,,,,.......,,,,,,,,...~",
                "~..,..............,.....,....~",
                "~..,....^^....~~~.,.....,.^..~",
                "~..,....TT....~~~.,.....,.T..~",
                "~..,..........~~~.,.....,....~",
                "~..,,,,,,,,,,,,,,,,,,,,,,,...~",
                "~.............,..............~",
                "~..^...www....,.....^^.......~",
                "~..T...www....,.....TT...R...~",
                "~.............,..............~",
                "~~..........,,,.............~~",
                "~~~~....................~~~~~~",
                "~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~" } };
            zone[0].w = zone[0].map[0].Length;
            zone[0].h = zone[0].map.Length;
            // The grid is indexed [x, y] while the map strings are indexed [y][x].
            grid = new grid_cell[zone[0].w, zone[0].h];
            for (int y = 0; y < zone[0].h; y++)
            {
                for (int x = 0; x < zone[0].w; x++)
                {
                    grid[x, y] = new grid_cell();
                    for (int l = 0; l < 3; l++)
                    {
                        // A character missing from MAP_KEYS gives IndexOf -1, and the lookup
                        // throws. For example, ',' is index 2 and gives {3, 0, 0}: path tile 3 on
                        // the ground and base tile 0 on the other two layers. Each layer's drawn
                        // tile starts as its base tile's own tile number.
                        grid[x, y].base_tile[l] = map_legend[MAP_KEYS.IndexOf(zone[0].map[y][x])][l];
                        grid[x, y].tile[l] = base_tile[grid[x, y].base_tile[l]].tile;
                    }
                }
            }

            // A class tile is the first of a run of frames. new_pc copies it to the unit, and
            // draw_fight adds face * 3, plus one while swinging. A Warrior facing 2 therefore uses
            // 3906 or 3907, inside the 3899..3911 colour range.
            cls[1] = new cls_info { name = "Warrior", tile = 3900 };
            cls[2] = new cls_info { name = "Ranger", tile = 3920 };
            cls[3] = new cls_info { name = "Mage", tile = 3940 };
            cls[6] = new cls_info { name = "Goblin", tile = 3980 };

            elem[0] = new elem_info { name = "Physical" };
            elem[1] = new elem_info { name = "Fire", particle = 32, burst = 4 };

            // a heal, a harmful spell, a lasting effect, the fire burst and the potion's effect
            effect[1] = new effect_info { name_str = 1, description_str = 2, target = 1, level = 1, cost = 5, heal = 6, particle = 31, tile = 30 };
            // name_str and description_str index strpack, so effect 2's values 3 and 4 read "Fire
            // Bolt" and "A bolt of flame". Target 3 means one enemy and target 4 all enemies, as
            // fight_button reads them.
            effect[2] = new effect_info { name_str = 3, description_str = 4, target = 3, elem = 1, level = 1, cost = 6, dmg = 6, bad = true, particle = 32, tile = 33 };
            effect[3] = new effect_info { name_str = 5, description_str = 6, target = 1, level = 1, cost = 4, dur = 3, atk_dmg = 3, particle = 32, tile = 34 };
            effect[4] = new effect_info { name_str = 7, description_str = 8, target = 4, elem = 1, level = 1, dmg = 3, bad = true, particle = 32, tile = 33 };
            effect[5] = new effect_info { name_str = 9, description_str = 10, target = 1, level = 1, heal = 8, particle = 31, tile = 30 };

            string[] str = { "", "Heal", "Mends wounds", "Fire Bolt", "A bolt of flame", "Flame Blade", "Flames wrap the blade",
                "Flare", "Flames spread", "Potion", "Restores health" };
            // str[0] fills strpack[0], so the real texts start at 1, matching the effects'
            // name_str and description_str values.
            for (int i = 0; i < str.Length; i++) { strpack[i].text = str[i]; }
            strpack[271].text = "FAIL"; strpack[272].text = "MISS"; strpack[273].text = "CRITICAL"; strpack[274].text = "DODGE";
            strpack[275].text = "BLOCK"; strpack[278].text = "CRITICAL"; strpack[279].text = "CRITICAL HEAL";

            item_type[1] = new item_type_info { name = "Sword", type = 1, weight = 10 };
            item_type[2] = new item_type_info { name = "Armour", type = 2, weight = 20 };
            item_type[3] = new item_type_info { name = "Potion", type = 3 };
            item_type[4] = new item_type_info { name = "Claws", type = 1, weight = 10 };
            // The weapon kinds Sword and Claws take equipment slot 0 and Armour takes slot 1,
            // matching the equip[0] and equip[1] given to the units below.
            item_type[1].slot[0] = item_type[4].slot[0] = item_type[2].slot[1] = 1;
            item_info sword = new item_info { id = 1, num = 1, item_type = 1, name = "Short Sword", dmg = 8, weight = 3, material = 1, tile = 50 };
            item_info staff = new item_info { id = 2, num = 1, item_type = 1, name = "Staff", dmg = 3, weight = 6, material = 1, tile = 50 };
            item_info armour = new item_info { id = 3, num = 1, item_type = 2, name = "Leather Armour", def = 4, weight = 8, material = 1, tile = 51 };
            // num is the stack size, so this is three potions in one bag slot. Their effect 5
            // heals 8.
            item_info potion = new item_info { id = 4, num = 3, item_type = 3, name = "Potion", effect = 5, use_type = 3, tile = 52 };
            // party_potion keeps this item so new_goblin can give it as each goblin's drop.
            party.inv[0] = party_potion = potion;

            // After class and level come str, agl, sta, intel, hp and mp. Aren's agility of 20
            // against Lia's 18 puts him first in each round's turn order.
            pc[0] = new_pc("Aren", 1, 2, 30, 20, 24, 10, 60, 10);
            pc[0].equip[0] = sword;
            pc[0].equip[1] = armour;
            pc[1] = new_pc("Lia", 3, 2, 12, 18, 14, 30, 40, 30);
            pc[1].equip[0] = staff;
            // Spell ids are effect indices. choose_next disables the Spell button when spells[0]
            // is 0, so a spell list must start with a nonzero id.
            pc[1].spells = new[] { 1, 2, 3 };

            party.zone = 0;
            // Positions count FISH_TS per cell, so Aren starts on column 12, row 8, and the camera
            // starts on him.
            pc[0].loc = new Vector2(12 * FISH_TS, 8 * FISH_TS);
            camera.loc = pc[0].loc;
            npc[1] = new npc_info { name = "Old Tom", status = 1, loc = new Vector2(16 * FISH_TS, 6 * FISH_TS) };
            npc[1].tile[0] = 3961;
            // mob = 2 is the number of goblins start_fight creates from this NPC. status 1 keeps
            // it in step_reached's checks until end_fight sets it to 0.
            npc[2] = new npc_info { name = "Goblin", status = 1, mob = 2, loc = new Vector2(22 * FISH_TS, 10 * FISH_TS), face = 1 };
            npc[2].tile[0] = 3981;
            // step_reached treats a value of 0 as an empty entry, so NPC indices used here start
            // at 1.
            npc_list[0] = 1;
            npc_list[1] = 2;
        }

        /// <summary>   The mob that the map's goblins bring into a fight: claws, and a potion to drop. </summary>
        pc_info new_goblin()
        {
            // Class 6, level 1, with agility 16, below both party members, so goblins act after
            // them in each round. They have 24 health.
            pc_info p = new_pc("Goblin", 6, 1, 20, 16, 10, 5, 24, 0);
            p.equip[0] = new item_info { id = 5, num = 1, item_type = 4, name = "Claws", dmg = 4, weight = 5, material = 1 };
            p.drop = party_potion;
            p.drop.num = 1;
            return p;
        }

        item_info party_potion;

        /// <summary>
        /// Each given stat fills both its current and its max value. Stat 8 holds hp, which the
        /// fight code reads as alive when it is at least 1. Stat 9 holds mp, and indices 4..7 are
        /// left at their defaults.
        /// </summary>
        pc_info new_pc(string name, int c, int level, float str, float agl, float sta, float intel, float hp, float mp)
        {
            pc_info p = new pc_info { name = name, active = 1, cls = c, level = level, tile = cls[c].tile };
            p.stat[0] = p.stat_max[0] = str;
            p.stat[1] = p.stat_max[1] = agl;
            p.stat[2] = p.stat_max[2] = sta;
            p.stat[3] = p.stat_max[3] = intel;
            p.stat[8] = p.stat_max[8] = hp;
            p.stat[9] = p.stat_max[9] = mp;
            return p;
        }

        /// <summary>   Makes the placeholder textures: a plain colour with a darker edge for each coloured tile. </summary>
        void make_tiles()
        {
            // This 1x1 white texture is drawn tinted for the flashes, health bars and the fight
            // window.
            pixel = new Texture2D(GraphicsDevice, 1, 1);
            pixel.SetData(new[] { Color.White });
            // Every tile first gets a 32x32 rect, so tiles without a colour entry still have a
            // size even though no texture is set for them here.
            for (int i = 0; i < tile.Length; i++) { tile[i].rect = new Rectangle(0, 0, 32, 32); }
            foreach (int[] tc in tile_colors)
            {
                Color c = new Color(tc[2], tc[3], tc[4]);
                // Only entries with seven values carry a size, so {11, 11, 90, 90, 140, 96, 40}
                // makes a 96x40 block.
                int w = tc.Length > 5 ? tc[5] : 32, h = tc.Length > 5 ? tc[6] : 32;
                Color[] data = new Color[w * h];
                for (int p = 0; p < data.Length; p++)
                {
                    // Pixels run row by row, so p % w is the column. The outer ring is blended 30%
                    // toward black. For a 96x40 block, the bottom row starts at p = 39 * 96 =
                    // 3744.
                    data[p] = p % w == 0 || p % w == w - 1 || p < w || p >= (h - 1) * w ? Color.Lerp(c, Color.Black, 0.3f) : c;
                }
                Texture2D tex = new Texture2D(GraphicsDevice, w, h);
                tex.SetData(data);
                // One texture serves the whole from..to range; for example, all 13 tiles from 3899
                // to 3911 share it.
                for (int i = tc[0]; i <= tc[1]; i++) { tile[i].texture = tex; tile[i].rect = new Rectangle(0, 0, w, h); }
            }
        }
    }
}
