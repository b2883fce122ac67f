using System;
using Microsoft.Xna.Framework;

namespace HoL
{
    public partial class Game1
    {
        /// <summary>   Resets the scratch record ft_use that the next fight thread is built in. </summary>
        void clear_fight_thread()
        {
            ft_use = new thread_info();
        }

        /// <summary>   Puts a copy of ft_use in at pos, moving later threads on; returns the next position. </summary>
        int insert_fight_thread(int pos)
        {
            if (pos < 0) { pos = 0; }
            if (pos >= MAX_THREAD) { return MAX_THREAD; }
            for (int i = MAX_THREAD - 1; i > pos; i--)
            {
                fight_thread[i] = fight_thread[i - 1];
            }
            fight_thread[pos] = ft_use.copy();
            fight_thread[pos].active = true;
            return pos + 1;
        }

        /// <summary>   Starts a display entry (particle, icon or floating text) at rect; returns its index. </summary>
        int add_disp(ref Rectangle rect, int t, string text, float dur, float scale, float fade_ps)
        {
            int i = 0;
            while (i < disp.Length - 1 && disp[i].active) { i++; }
            disp[i] = new disp_info { active = true, tile = t, text = text, dur = dur };
            disp[i].loc.rect = rect;
            disp[i].loc.cur.x = rect.X;
            disp[i].loc.cur.y = rect.Y;
            disp[i].loc.scale = scale;
            disp[i].loc.fade_ps = fade_ps;
            if (i >= disp_limit) { disp_limit = i + 1; }
            return i;
        }

        /// <summary>   Advances the started display entries: hold delay, movement, spin, fades and end. </summary>
        void update_disp(float dt)
        {
            for (int i = 0; i < disp_limit; i++)
            {
                disp_info d = disp[i];
                if (!d.active || d.waiting_for_thread_to_start != 0) { continue; }
                loc_info l = d.loc;
                if (l.hold > 0) { l.hold -= dt; continue; }
                d.age += dt;
                float a = MathHelper.ToRadians(l.move_angle);
                l.vel.x += l.acc.x * dt;
                l.vel.y += l.acc.y * dt;
                l.cur.x += ((float)Math.Sin(a) * l.speed_pps + l.vel.x) * dt;
                l.cur.y += (-(float)Math.Cos(a) * l.speed_pps + l.vel.y) * dt;
                if (l.showing_rot || l.show_rot != 0) { l.show_rot += l.spin_ps * dt; }
                if (l.fade_in) { l.alpha_mod = Math.Min(1, d.age * l.fade_ps); }
                if (l.fade) { l.alpha_mod = Math.Min(l.alpha_mod, Math.Max(0, (d.dur - d.age) * l.fade_ps)); }
                if (l.targeted && get_distance(l.cur.x, l.cur.y, l.target.x, l.target.y) <= l.speed_pps * dt + 1)
                {
                    l.cur = l.target;
                    if (l.end_target) { d.active = false; }
                }
                if (d.age >= d.dur) { d.active = false; }
            }
        }

        /// <summary>   Adds a line to the fight text in colour clr (see text_color). </summary>
        void add_fight_text(int clr, int indent, string text)
        {
            fight_log.Add(new string(' ', indent * 2) + text);
            fight_log_color.Add(clr);
        }

        /// <summary>   Shows floating numbers for each element of dmg, and the result text txt_i, rising from x,y. </summary>
        void bounce_text(float x, float y, float x_adj, int clr, int txt_i, int[] dmg)
        {
            Rectangle r;
            int d;
            for (int k = 0; k < 10; k++)
            {
                if (dmg[k] <= 0) { continue; }
                r = new Rectangle((int)x, (int)y, 80, 30);
                d = add_disp(ref r, 0, dmg[k].ToString(), 1.2f, 1, 3);
                disp[d].world = true;
                disp[d].text_color = k > 0 ? 5 : clr;
                disp[d].loc.speed_pps = 120;
                disp[d].loc.acc.y = 200;
                disp[d].loc.vel.x = x_adj * 10;
                disp[d].loc.fade = true;
                y -= 16;
            }
            if (txt_i > 0)
            {
                r = new Rectangle((int)x, (int)y - 16, 160, 30);
                d = add_disp(ref r, 0, strpack[txt_i].text, 1.2f, 1, 3);
                disp[d].world = true;
                disp[d].text_color = clr == 0 ? 1 : clr;
                disp[d].loc.speed_pps = 60;
                disp[d].loc.vel.x = x_adj * 10;
                disp[d].loc.fade = true;
            }
        }

        /// <summary>   Adds a button in window win; a rect of size 0 takes the tile's size. Returns its index. </summary>
        int add_button(int id, int val, ref Rectangle rect, bool disabled, int t, string text, int style, int win)
        {
            int i = 0;
            while (i < button.Length - 1 && button[i].active) { i++; }
            if (rect.Width == 0) { rect.Width = tile[t].rect.Width; rect.Height = tile[t].rect.Height; }
            button[i] = new button_info { active = true, id = id, val = val, rect = rect, disabled = disabled, text = text, style = style, win = win };
            button[i].tile[0] = t;
            if (win >= 0 && !disabled) { window[win].selected_button = i; }
            return i;
        }

        /// <summary>   Finds the first active button from start with this id (and val when match_val is 1); -1 if none. </summary>
        int find_button(int id, int val, int match_val, int start)
        {
            for (int i = Math.Max(start, 0); i < button.Length; i++)
            {
                if (button[i].active && button[i].id == id && (match_val == 0 || button[i].val == val)) { return i; }
            }
            return -1;
        }

        /// <summary>   Adds a button that shows an item (its tile and name, with the count when show_num is 1). </summary>
        int item_button(ref item_info it, int id, int val, int win, int show_num, Rectangle rect, int style)
        {
            string text = it.name;
            if (show_num == 1 || it.num > 1) { text += " x" + it.num; }
            return add_button(id, val, ref rect, false, it.tile, text, style, win);
        }

        void copy_item(ref item_info from, ref item_info to)
        {
            to = from;
        }

        /// <summary>   Takes num of the same item out of the party's bag when commit is set. Returns how many are missing. </summary>
        int remove_item(ref item_info it, int num, bool commit)
        {
            int have = 0;
            for (int i = 0; i < party.inv.Length; i++)
            {
                if (party.inv[i].num > 0 && party.inv[i].id == it.id) { have += party.inv[i].num; }
            }
            if (have < num) { return num - have; }
            for (int i = 0; i < party.inv.Length && commit && num > 0; i++)
            {
                if (party.inv[i].num > 0 && party.inv[i].id == it.id)
                {
                    int take = Math.Min(num, party.inv[i].num);
                    party.inv[i].num -= take;
                    num -= take;
                }
            }
            return 0;
        }

        /// <summary>   Queues the threads of effect e on target (4 = the party side, 27 = the mob side): each carries
        ///                 the effect, its amounts at this power, and a missile from x,y started with disp pair.   </summary>
        void cast_battle(int e, float power, int pair, int target, float x, float y, int proc)
        {
            int source = ft_use.source >= 0 ? ft_use.source : fight_actor;
            int from = target, to = target;
            if (target == 4) { from = 0; to = 3; }
            else if (target == 27) { from = 7; to = 26; }
            for (int t = from; t <= to; t++)
            {
                if (t < 0 || t >= 27 || pc[t].active != 1 || (from != to && pc[t].stat[8] < 1)) { continue; }
                float tx = pc[t].battle.target.X + tile[pc[t].tile].rect.Width / 2;
                float ty = pc[t].battle.target.Y + tile[pc[t].tile].rect.Height / 2;
                Rectangle r = new Rectangle((int)x, (int)y, 16, 16);
                int d = add_disp(ref r, effect[e].particle, "", 2, 1.5f, 4);
                disp[d].world = true;
                disp[d].waiting_for_thread_to_start = pair;
                disp[d].loc.move_angle = get_angle(x, y, tx, ty);
                disp[d].loc.speed_pps = 500;
                disp[d].loc.targeted = disp[d].loc.end_target = true;
                disp[d].loc.target.x = tx;
                disp[d].loc.target.y = ty;
                clear_fight_thread();
                ft_use.source = source;
                ft_use.target = t;
                ft_use.cast_effect = e;
                ft_use.effect_mod = power;
                ft_use.proc = proc;
                ft_use.rez = effect[e].rez;
                if (effect[e].bad) { ft_use.damage[effect[e].elem] = effect[e].dmg * power; }
                ft_use.heal = effect[e].heal * power;
                ft_use.mana = effect[e].mana * power;
                ft_use.wait_time = 0.3f;
                next_thread = insert_fight_thread(next_thread);
            }
        }

        /// <summary>   Puts a lasting effect (dur above 0) on target as a buff of power mod. </summary>
        void cast(int e, int source, int target, float mod, bool silent)
        {
            if (effect[e].dur <= 0 || target < 0 || target >= 27) { return; }
            int slot = 0;
            for (int b = 9; b >= 0; b--)
            {
                if (pc[target].buff[b].dur <= 0 || pc[target].buff[b].effect == e) { slot = b; }
            }
            pc[target].buff[slot] = new buff_info { effect = e, mod = mod, dur = effect[e].dur };
            if (!silent) { add_fight_text(effect[e].bad ? 3 : 6, 0, pc[target].name + " gains " + strpack[effect[e].name_str].text + "."); }
        }

        /// <summary>   Returns the first effect of element el up to level lv with this type, harmful unless good is 1; 0 if none. </summary>
        int spell(int el, int lv, int type, int good)
        {
            for (int e = 1; e < MAX_EFFECT; e++)
            {
                if (effect[e].elem == el && effect[e].level <= lv && effect[e].level > 0 && effect[e].type == type && effect[e].bad == (good == 0)) { return e; }
            }
            return 0;
        }

        /// <summary>   Percent chance that ps keeps concentration while casting e. </summary>
        int cast_chance(int e, int ps)
        {
            return Math.Clamp(90 + (int)(pc[ps].stat[3] / 5) - effect[e].level * 5, 5, 100);
        }

        float gval_base(float level, float scale)
        {
            return 1 + level * scale;
        }

        float get_spell_mod(int e, int ps)
        {
            return (float)Math.Pow(gval_base(effect[e].level, gs_med), gval_spell_pow) * (1 + pc[ps].stat[3] / 100f);
        }

        float usable_mod(float level)
        {
            return (float)Math.Pow(gval_base(level, gs_med), gval_spell_pow);
        }

        float get_wpn_dmg(ref item_info it, int ps)
        {
            if (it.num > 0 && item_type[it.item_type].type == 1) { return it.dmg * (1 + pc[ps].level * 0.1f); }
            return 0;
        }

        // strength counts more with heavy weapons and agility with light ones
        float gval_str_mod(ref item_info it, int ps)
        {
            return pc[ps].stat[0] / 50f * (0.5f + get_weight_pct(ref it));
        }

        float gval_agl_mod(ref item_info it, int ps)
        {
            return pc[ps].stat[1] / 50f * (1.5f - get_weight_pct(ref it));
        }

        float get_weight_pct(ref item_info it)
        {
            return it.weight / item_type[it.item_type].weight;
        }

        bool dw_check(int ps)
        {
            return pc[ps].equip[0].num > 0 && pc[ps].equip[1].num > 0 && item_type[pc[ps].equip[0].item_type].type == 1 && item_type[pc[ps].equip[1].item_type].type == 1;
        }

        float get_dw_mod(ref item_info it)
        {
            return 1f - get_weight_pct(ref it) / 2f;
        }

        float get_def_total(int t)
        {
            float def = pc[t].stat[2] / 4f;
            for (int i = 0; i < 8; i++)
            {
                if (pc[t].equip[i].num > 0 && item_type[pc[t].equip[i].item_type].type == 2) { def += pc[t].equip[i].def; }
            }
            return def;
        }

        int get_dodge_chance(int t)
        {
            return sleeping(t) > 0 ? 0 : (int)(pc[t].stat[1] / 4);
        }

        float get_dmg_lv(float level)
        {
            return 2 + level * 2;
        }

        float get_ds_gear(float material, float elem_power)
        {
            return Math.Max(1, get_dmg_lv(material) * elem_power * 0.05f);
        }

        /// <summary>   Rolls a chance that grows with ps's stat s over t's (s 1, agility: a critical hit). </summary>
        bool check_ds(int s, int ps, int t)
        {
            return random.Next() % 100 < Math.Clamp(5 + (int)((pc[ps].stat[s] - pc[t].stat[s]) / 4), 1, 50);
        }

        float get_spread_result(float value, float spread)
        {
            return value * (1 + ((float)random.NextDouble() * 2 - 1) * spread);
        }

        /// <summary>   Damage of element k left after t's resistance; a higher mod gets through more of it. </summary>
        int resist_damage(float dmg, int k, int t, float mod)
        {
            if (dmg <= 0) { return 0; }
            return Math.Max(0, (int)Math.Round(dmg * (1 - pc[t].resist[k] / (1 + mod))));
        }

        /// <summary>   0 awake, 1 asleep (a sleep effect on it), 3 mortally wounded (no health left). </summary>
        int sleeping(int i)
        {
            if (pc[i].stat[8] < 1) { return 3; }
            for (int b = 0; b < 10; b++)
            {
                if (pc[i].buff[b].dur > 0 && effect[pc[i].buff[b].effect].sleep > 0) { return 1; }
            }
            return 0;
        }

        void wakeup(int i, int say)
        {
            for (int b = 0; b < 10; b++)
            {
                if (pc[i].buff[b].dur > 0 && effect[pc[i].buff[b].effect].sleep > 0)
                {
                    pc[i].buff[b].dur = 0;
                    if (say == 1) { add_fight_text(0, 0, pc[i].name + " wakes up!"); say = 0; }
                }
            }
        }

        /// <summary>   Keeps health and mana of every unit within 0 and their maximum. </summary>
        void update_stats()
        {
            for (int i = 0; i < 27; i++)
            {
                pc[i].stat[8] = Math.Clamp(pc[i].stat[8], 0, pc[i].stat_max[8]);
                pc[i].stat[9] = Math.Clamp(pc[i].stat[9], 0, pc[i].stat_max[9]);
            }
        }

        /// <summary>   When one side is down, drops the pending threads and queues the end: 17 lost, or
        ///                 15 won followed by the loot (looting 3). Both wait for the OK button.   </summary>
        void check_fight_end()
        {
            bool party_up = false, mobs_up = false;
            for (int i = 0; i < MAX_THREAD; i++)
            {
                if (fight_thread[i].active && fight_thread[i].end_fight > 0) { return; }
            }
            for (int i = 0; i < 27; i++)
            {
                if (pc[i].active == 1 && pc[i].stat[8] >= 1)
                {
                    if (i < 4) { party_up = true; }
                    else if (i >= 7) { mobs_up = true; }
                }
            }
            if (party_up && mobs_up) { return; }
            for (int i = 0; i < MAX_THREAD; i++)
            {
                fight_thread[i].active = false;
            }
            clear_fight_thread();
            ft_use.wait_press = 1;
            ft_use.wait_time = 0.5f;
            if (!party_up)
            {
                ft_use.end_fight = 17;
                ft_use.text = "The party has fallen...";
                insert_fight_thread(0);
                return;
            }
            ft_use.end_fight = 15;
            ft_use.text = "Victory!";
            int pos = insert_fight_thread(0);
            string found = "";
            int n = 0;
            for (int i = 7; i < 27; i++)
            {
                if (pc[i].active == 1 && pc[i].drop.num > 0 && n < fight.loot.Length)
                {
                    fight.loot[n++] = pc[i].drop;
                    found += (n > 1 ? ", " : "") + pc[i].drop.name;
                }
            }
            clear_fight_thread();
            ft_use.looting = 3;
            ft_use.text = n > 0 ? "Found: " + found : "Nothing was found.";
            insert_fight_thread(pos);
        }

        // there are no sound assets, so a queued sound is not played
        void que_sound(int n)
        {
        }

        /// <summary>   Angle in degrees from x1,y1 to x2,y2: 0 is up, 90 right (as get_location takes it). </summary>
        float get_angle(float x1, float y1, float x2, float y2)
        {
            float a = MathHelper.ToDegrees((float)Math.Atan2(x2 - x1, y1 - y2));
            return a < 0 ? a + 360 : a;
        }

        float get_distance(float x1, float y1, float x2, float y2)
        {
            return (float)Math.Sqrt((x2 - x1) * (x2 - x1) + (y2 - y1) * (y2 - y1));
        }

        vector2 get_location(float x, float y, float angle, float dist)
        {
            float a = MathHelper.ToRadians(angle);
            return new vector2 { x = x + (float)Math.Sin(a) * dist, y = y - (float)Math.Cos(a) * dist };
        }
    }
}
