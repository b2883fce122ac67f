/*
 * Declares the game's data records and the Game1 fields that hold them in fixed-size arrays. The
 * records cover units and their battle state, queued fight threads, moving display entries, map
 * tiles and zones, the party, online players, buttons and effects. Records that are classes start
 * as null slots in those arrays, so init_state has to run before code reads them. item_info,
 * buff_info, route_step and vector2 are structs and are copied whole on assignment. The array
 * sizes set the limits the rest of the code works within, such as 300 fight threads, 600 display
 * entries and 250 route steps.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace HoL
{
    public struct vector2 { public float x, y; }

    /// <summary>
    /// A struct, so assigning one, as in copy_item or filling fight.loot, copies every field. Code
    /// elsewhere treats num 0 as an empty slot.
    /// </summary>
    public struct item_info
    {
        public int id, num, item_type, tile, elem, effect, use_type, material;
        public float dmg, def, weight, elem_power;
        public string name;
    }

    /// <summary>
    /// A dur of 0 or less marks a free buff slot.
    /// </summary>
    public struct buff_info { public int effect; public float mod, dur; }

    public class battle_info
    {
        public Vector2 anchor, target, current;
        public float rise, next_bounce, last_bounce, shaking, shaking_x, shaking_y, swinging, flashing, dur;
        /// <summary>
        /// target_pc -1 means no target.
        /// </summary>
        public int action, action_val, action_ready, target_pc = -1;
    }

    public class history_info { public int total_damage, total_heal; }

    public class pc_info
    {
        public string name = "";
        public int active, cls, level = 1, tile, face, elem, extra_elem, innate, innate_chance;
        public float extra_dmg, mod_dmg = 1;
        public Vector2 loc;
        /// <summary>
        /// Ten stats per unit: index 8 is health and 9 is mana, clamped to stat_max by
        /// update_stats. resist holds one value per element.
        /// </summary>
        public float[] stat = new float[10], stat_max = new float[10], resist = new float[10];
        /// <summary>
        /// Slots 0 and 1 are the two weapon slots that dw_check compares.
        /// </summary>
        public item_info[] equip = new item_info[8];
        public buff_info[] buff = new buff_info[10];
        public int[] spells = new int[4];
        public item_info drop;
        public battle_info battle = new battle_info();
        public history_info history = new history_info();
    }

    public class thread_info
    {
        public bool active;
        /// <summary>
        /// -1 defaults mean none; cast_battle uses fight_actor when source is below 0.
        /// </summary>
        public int source = -1, target = -1, action = -1, cast_effect, proc, wait_press, will_trigger_disp_when_started, sound = -1;
        public int damage_special, heal_special, rez, end_fight, looting;
        public float effect_mod, wait_time, target_x = -1, target_y = -1, offset_x, offset_y, swinging, heal, mana, mana_loss;
        public float[] damage = new float[10], damage_mod = new float[10];
        public string text = "";

        public thread_info copy()
        {
            // MemberwiseClone shares the arrays, so both are cloned. Each queued thread then owns
            // its damage values, and later writes through ft_use or another thread do not reach
            // it.
            thread_info t = (thread_info)MemberwiseClone();
            t.damage = (float[])damage.Clone();
            t.damage_mod = (float[])damage_mod.Clone();
            return t;
        }
    }

    public class loc_info
    {
        public vector2 cur, acc, vel, target;
        public Rectangle rect;
        /// <summary>
        /// move_angle is in degrees, 0 up and 90 right; speed_pps is pixels per second along it;
        /// hold is seconds before any movement. fade_ps is a per-second rate: 3 fades in over 1/3
        /// s, or fades out during the last 1/3 s of dur.
        /// </summary>
        public float scale = 1, alpha = 1, alpha_mod = 1, show_rot, spin_ps, move_angle, speed_pps, hold, fade_ps = 1;
        public bool showing_rot, targeted, end_target, fade_in, fade;
    }

    public class disp_info
    {
        public bool active, world;
        /// <summary>
        /// A nonzero waiting_for_thread_to_start freezes the entry in update_disp.
        /// </summary>
        public int tile, text_color, waiting_for_thread_to_start;
        /// <summary>
        /// dur and age are in seconds; the entry ends when age reaches dur.
        /// </summary>
        public float dur, age;
        public string text = "";
        public loc_info loc = new loc_info();
    }

    public class tile_info { public Texture2D texture; public Rectangle rect; }
    public class base_tile_info { public int tile, depth, rise, sink, layout; public bool solid; }
    public class grid_cell { public int[] tile = new int[3], base_tile = new int[3]; }
    public class zone_info { public string name = ""; public int w, h, tile_bg, dark; public bool darkness, bg_slow; public string[] map; }
    /// <summary>
    /// A struct, so route needs no fill. active marks a step in use; walk_route sets reached.
    /// </summary>
    public struct route_step { public bool active, reached; public float x, y; }

    public class party_info
    {
        public int zone, leader, tile, vehicle;
        public float moving_dur;
        /// <summary>
        /// 250 is the longest route set_route can store; inv gives 40 bag slots.
        /// </summary>
        public route_step[] route = new route_step[250];
        public item_info[] inv = new item_info[40];
        public history_info history = new history_info();
    }

    public class camera_info { public Vector2 loc; public float zoom = 1.5f; }

    public class npc_info
    {
        public string name = "";
        public int status, face, r, mob;
        public float dur_moving;
        public Vector2 loc;
        public int[] tile = new int[2], tile_used = new int[2];
        public Vector2[] tile_offset = new Vector2[2];
    }

    public class online_info
    {
        public int active, z, x, y, leader, face, moving, vehicle, status;
        public int[] cls = new int[4];
        public string name = "", title = "", guild = "";
    }

    public class cloud_info { public int active; public float x, y, dur, alpha, rot; }
    public class rvr_info { public int active, guild_id; public float pct; }
    /// <summary>
    /// loot has 90 slots; check_fight_end fills it from mob slots 7 to 26.
    /// </summary>
    public class fight_info { public int ambush; public bool can_run = true; public item_info[] loot = new item_info[90]; }

    public class button_info
    {
        public bool active, disabled, clickable = true;
        public int id, val, win, style, key_shortcut;
        public Rectangle rect;
        public int[] tile = new int[2];
        public string text = "";
    }

    /// <summary>
    /// selected_button -1 means none; add_button sets it to the newest enabled button in the
    /// window.
    /// </summary>
    public class window_info { public bool active; public Rectangle rect; public int selected_button = -1; }
    public class str_info { public string text = ""; }
    public class cls_info { public string name = ""; public int tile; }
    public class item_type_info { public string name = ""; public int type; public float weight = 1; public int[] slot = new int[8]; }
    public class mode_info { public int hold_id; }
    public class elem_info { public string name = ""; public int particle, burst; }
    public class fight_tally { public int swings, miss, fail, dodge, crit, block, damage, healed; }

    public class effect_info
    {
        /// <summary>
        /// bad marks a harmful effect, dur above 0 makes cast store it as a buff, and sleep above 0
        /// makes sleeping report the unit asleep.
        /// </summary>
        public int name_str, description_str, target, elem, level, tile, particle, rez, base_eff, type, sleep;
        public float cost, dur, atk_dmg, ds_dmg, dmg, heal, mana;
        public bool bad;
    }

    public partial class Game1
    {
        /// <summary>
        /// MAX_THREAD sizes fight_thread and bounds the shifting in insert_fight_thread. MAX_EFFECT
        /// bounds spell's scan, which starts at 1, so 0 means no effect.
        /// </summary>
        public const int MAX_EFFECT = 50, MAX_THREAD = 300, TILE_SIZE = 64;
        /// <summary>
        /// FISH_TS is a map tile's size in pixels, used for routes and for mapping presses.
        /// </summary>
        public const float FISH_TS = 32f, SHAKE_DUR = 0.33f;
        // button ids
        public const int BTN_FIGHT_CAST = 93, BTN_FIGHT_OK = 97;
        public const int PARTICLE_GREEN = 40, PARTICLE_RED = 41;
        // text colour indices for bounced numbers (see text_color)
        public int NUMBER_RED = 3, NUMBER_GREEN = 6, NUMBER_BLUE = 7, NUMBER_PURPLE = 8;
        /// <summary>
        /// These are floats, so the divisions in get_press and press_map are not integer divisions.
        /// </summary>
        public float GAME_W = 1280, GAME_H = 720;

        // slots 0-3 the party, 4-6 group markers, 7-26 the mobs, 27 the mob side marker
        public pc_info[] pc = new pc_info[28];
        /// <summary>
        /// Queued threads live here; ft_use is the scratch record copied in, and next_thread is the
        /// next insertion position.
        /// </summary>
        public thread_info[] fight_thread = new thread_info[MAX_THREAD];
        public thread_info ft_use = new thread_info();
        /// <summary>
        /// disp_limit is one past the highest disp slot used so far, and it bounds the loop in
        /// update_disp.
        /// </summary>
        public int next_thread, next_disp_pair, fight_actor = -1, disp_limit, fight_win = -1, fight_ended, fight_inc, fight_out, cur_music, start_music;
        public float fight_waiting, thread_wait, fight_transitioning;
        public bool createFightBG, path_done;
        /// <summary>
        /// When all slots are active, add_disp reuses the last slot.
        /// </summary>
        public disp_info[] disp = new disp_info[600];
        public effect_info[] effect = new effect_info[MAX_EFFECT];
        public elem_info[] elem = new elem_info[10];
        public tile_info[] tile = new tile_info[4400];
        public base_tile_info[] base_tile = new base_tile_info[20];
        public grid_cell[,] grid;
        public zone_info[] zone = new zone_info[1];
        public party_info party = new party_info();
        public camera_info camera = new camera_info();
        public npc_info[] npc = new npc_info[10];
        public int[] npc_list = new int[250];
        public online_info[] online_pc = new online_info[50];
        public cloud_info[] cloud = new cloud_info[4];
        public rvr_info[] rvr = new rvr_info[25];
        public int rvr_online, my_guild_id, show_chat = 1;
        public float rvr_pct = -1, chat_x = 10, chat_y = 700, darkness_dist = 5;
        public string rvr_area = "", rvr_guild = "";
        public fight_info fight = new fight_info();
        public button_info[] button = new button_info[200];
        public window_info[] window = new window_info[10];
        public str_info[] strpack = new str_info[300];
        public cls_info[] cls = new cls_info[10];
        public item_type_info[] item_type = new item_type_info[10];
        public item_info blank_item;
        public mode_info mode = new mode_info();
        public fight_tally[] fight_text = new fight_tally[1];
        /// <summary>
        /// fight_log and fight_log_color are parallel lists: a line and its colour share an index.
        /// </summary>
        public List<string> fight_log = new List<string>();
        public List<int> fight_log_color = new List<int>();
        public int[] e_dmg = new int[10];
        /// <summary>
        /// gs_med and gval_spell_pow feed usable_mod. Example: level 2 gives (1 + 2*1.5)^1.2 =
        /// 4^1.2, about 5.28.
        /// </summary>
        public float gs_low = 1f, gs_med = 1.5f, gs_high = 2f, gs_mob_mod_dmg = 1f, gval_spell_pow = 1.2f;
        /// <summary>
        /// One shared Random serves every roll.
        /// </summary>
        public Random random = new Random();
        public int admin, debug_test;
        public double total_ms;
        public RenderTarget2D baseRenderTarget2D, renderFightBG;
        public GameServer.Server server = new GameServer.Server();
        public float server_poll;

        /// <summary>
        /// Puts a new T in each slot and returns the same array.
        /// </summary>
        static T[] fill<T>(T[] a) where T : new()
        {
            for (int i = 0; i < a.Length; i++) { a[i] = new T(); }
            return a;
        }

        void init_state()
        {
            // Fills every listed class array with fresh objects, so later code can write fields
            // like pc[i].stat directly.
            fill(pc); fill(fight_thread); fill(disp); fill(effect); fill(elem); fill(tile); fill(base_tile);
            fill(npc); fill(online_pc); fill(cloud); fill(rvr); fill(button); fill(window); fill(strpack);
            fill(cls); fill(item_type); fill(fight_text);
        }
    }
}
