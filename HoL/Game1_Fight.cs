/*
 * Runs turn-based fights against map mobs. step_reached starts one when pc[0] reaches a mob NPC
 * within one FISH_TS. start_fight fills unit slots from 7 up with goblins. After a zoom, each
 * living party member in slots 0..3 picks an action and a target through buttons, via choose_next,
 * fight_button and choose. queue_choices then turns all choices into fight threads ordered by
 * agility. update_fight hands the first active thread to run_thread each tick, for its process,
 * result, cast and post steps, and starts a new round when none is left. The OK button releases
 * pauses that threads ask for, and once fight_ended is set it leads to end_fight and back to the
 * map.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace HoL
{
    public partial class Game1
    {
        // fight button ids besides OK (97), loot (102) and the bag (77)
        const int BTN_FIGHT_ACTION = 91, BTN_FIGHT_TARGET = 92, BTN_FIGHT_ITEM = 98;
        // battle places are in fight units; the screen shows them FIGHT_ZOOM times larger
        const float FIGHT_ZOOM = 2;

        public bool in_fight, wait_for_ok;
        public int fight_npc, fight_chooser = -1, choice_action, choice_val;

        /// <summary>   A step reached next to a mob on the map starts a fight with it. </summary>
        void step_reached()
        {
            // The first 250 npc_list entries are checked. 0 marks an empty entry, and only the
            // first mob in reach starts a fight.
            for (int i = 0; i < 250; i++)
            {
                int n = npc_list[i];
                if (n > 0 && npc[n].status != 0 && npc[n].mob > 0 && get_distance(pc[0].loc.X, pc[0].loc.Y, npc[n].loc.X, npc[n].loc.Y) <= FISH_TS)
                {
                    start_fight(n);
                    return;
                }
            }
        }

        /// <summary>   Fills pc[7..] with the mob's band, places every unit, renders the map into renderFightBG and
        ///                 starts the zoom; the fight window opens with its OK button waiting.   </summary>
        void start_fight(int n)
        {
            fight_npc = n;
            // Any planned route is dropped and the movement time is zeroed.
            for (int i = 0; i < party.route.Length; i++) { party.route[i].active = false; }
            party.moving_dur = 0;
            fight = new fight_info();
            fill(fight_thread); fill(disp); fill(button); fill(fight_text);
            fight_log.Clear();
            fight_log_color.Clear();
            disp_limit = 0;
            next_disp_pair = 1;
            fight_ended = 0;
            fight_waiting = 0;
            wait_for_ok = false;
            // Slots 7..27 are reset so that units from an earlier fight are gone.
            for (int i = 7; i < 28; i++) { pc[i] = new pc_info(); }
            for (int k = 0; k < npc[n].mob; k++)
            {
                pc[7 + k] = new_goblin();
                pc[7 + k].name += " " + (char)('A' + k);
            }
            for (int i = 0; i < 27; i++)
            {
                if (pc[i].active != 1) { continue; }
                pc[i].battle = new battle_info();
                // Places are in fight units. Party slot i sits at (150 - i%2*30, 70 + i*45), so
                // slot 1 is at (120, 115). Mob slot i sits at (450 + (i-7)%2*40, 70 + (i-7)*45),
                // so slot 8 is at (490, 115).
                pc[i].battle.anchor = i < 4 ? new Vector2(150 - i % 2 * 30, 70 + i * 45) : new Vector2(450 + (i - 7) % 2 * 40, 70 + (i - 7) * 45);
                pc[i].battle.current = pc[i].battle.target = pc[i].battle.anchor;
                pc[i].face = i < 4 ? 2 : 1;
            }
            fight_win = 0;
            // The fight window fills the bottom 200 units of the screen, and its buttons carry
            // fight_win.
            window[0] = new window_info { active = true, rect = new Rectangle(0, (int)GAME_H - 200, (int)GAME_W, 200) };
            Rectangle r = new Rectangle((int)GAME_W - 106, (int)GAME_H - 50, 0, 0);
            // The fourth argument is the disabled flag, as in choose_next, so OK starts off.
            // update_fight turns it on as "Done" once fight_ended is set.
            add_button(BTN_FIGHT_OK, 0, ref r, true, 11, "OK", 1, fight_win);
            add_fight_text(5, 0, "A band of " + npc[n].name + "s attacks!");
            createFightBG = true;
            // A value above 0 starts the zoom. update_fight raises it by 1.5 per second up to 2,
            // about 1.33 seconds, before any fight logic runs.
            fight_transitioning = 0.01f;
            in_fight = true;
            // The first chooser is picked now, but its buttons only respond after the zoom ends.
            choose_next(0);
        }

        /// <summary>   The fight's turn of Update: the zoom, presses, units moving to their places, displays, and the
        ///                 thread driver (process, result, cast, post for the next active thread).   </summary>
        void update_fight(float dt)
        {
            if (fight_transitioning < 2)
            {
                fight_transitioning = Math.Min(2, fight_transitioning + dt * 1.5f);
                return;
            }
            // The press is handled before the in_fight check because pressing Done can call
            // end_fight and leave the fight within this tick.
            if (get_press(out Vector2 p)) { press_fight(p.X, p.Y); }
            if (!in_fight) { return; }
            for (int i = 0; i < 27; i++)
            {
                battle_info b = pc[i].battle;
                Vector2 d = b.target - b.current;
                // Units slide toward their target at 600 fight units per second. They snap to it
                // once the remaining distance fits in this tick's step, which also keeps Normalize
                // away from a zero vector.
                b.current = d.Length() <= 600 * dt ? b.target : b.current + Vector2.Normalize(d) * 600 * dt;
                b.swinging -= dt;
                b.flashing -= dt;
                b.shaking -= dt;
                // While shaking, the x offset jumps randomly between -2 and 2 each tick.
                b.shaking_x = b.shaking > 0 ? random.Next(-2, 3) : 0;
            }
            update_disp(dt);
            thread_wait += dt;
            // Threads pause while a party member is choosing or while a thread waits for OK.
            if (fight_chooser >= 0 || wait_for_ok) { return; }
            fight_waiting -= dt;
            if (fight_waiting > 0) { return; }
            int ct = 0;
            // Threads are taken in array order, and the first active one is handed to run_thread
            // this tick.
            while (ct < MAX_THREAD && !fight_thread[ct].active) { ct++; }
            if (ct < MAX_THREAD)
            {
                run_thread(ct, dt);
            }
            else if (fight_ended > 0)
            {
                // With no active thread and fight_ended set, OK is re-enabled and labelled "Done",
                // so its next press calls end_fight. Without fight_ended, the round is over and a
                // new one begins.
                int ok = find_button(BTN_FIGHT_OK, 0, 0, 0);
                button[ok].disabled = false;
                button[ok].text = "Done";
            }
            else
            {
                new_round();
            }
        }

        void run_thread(int ct, float dt)
        {
            thread_info t = fight_thread[ct];
            // The acting unit is the source, or the target for a thread without a source. A choice
            // thread (action >= 0) whose unit is missing, inactive or below 1 health is dropped
            // without writing anything.
            int ps = t.source >= 0 ? t.source : t.target;
            if (t.action >= 0 && (ps < 0 || pc[ps].active != 1 || pc[ps].stat[8] < 1))
            {
                t.active = false;
                return;
            }
            // Displays tagged with this thread's will_trigger_disp_when_started value are
            // released; draw_fight hides them until then.
            for (int i = 0; i < disp_limit && t.will_trigger_disp_when_started > 0; i++)
            {
                if (disp[i].waiting_for_thread_to_start == t.will_trigger_disp_when_started) { disp[i].waiting_for_thread_to_start = 0; }
            }
            fight_actor = ps;
            if (t.action >= 0 && t.text.Length > 0)
            {
                // a choice's own line goes in before the lines its action writes
                add_fight_text(0, 0, t.text);
                t.text = "";
            }
            // The steps run in this order, and cast only runs when the thread has a target.
            fight_action_loop_process(ct, dt);
            fight_action_loop_result(ps, ct, dt);
            if (t.target >= 0) { fight_action_loop_cast(ct, dt); }
            fight_action_loop_post(ct, dt);
            // wait_press 1 halts the driver until OK is pressed, which clears wait_for_ok in
            // fight_button.
            if (t.wait_press == 1) { wait_for_ok = true; }
        }

        /// <summary>   After every thread of a round has run: lasting effects tick down and the party chooses again. </summary>
        void new_round()
        {
            for (int i = 0; i < 27; i++)
            {
                for (int b = 0; b < 10; b++)
                {
                    // Only positive durations drop, so they stop at 0.
                    if (pc[i].buff[b].dur > 0) { pc[i].buff[b].dur -= 1; }
                }
            }
            choose_next(0);
        }

        /// <summary>   Shows the action buttons for the next living party member from slot 'from'; when all have
        ///                 chosen, the mobs choose and the choices become fight threads.   </summary>
        void choose_next(int from)
        {
            clear_choice_buttons();
            fight_chooser = -1;
            // Slots from 'from' up to 3 are checked, and fallen or inactive members are skipped.
            // When none remains, the choices are queued.
            for (int i = from; i < 4; i++)
            {
                if (pc[i].active == 1 && pc[i].stat[8] >= 1) { fight_chooser = i; break; }
            }
            if (fight_chooser < 0)
            {
                queue_choices();
                return;
            }
            pc[fight_chooser].battle.flashing = 0.3f;
            string[] names = { "Attack", "Item", "Spell", "Run" };
            for (int a = 1; a <= 4; a++)
            {
                // The buttons form a 2x2 grid of 130x44. For example, a = 3 is column 0, row 1, at
                // (700, GAME_H - 133).
                Rectangle r = new Rectangle(700 + (a - 1) % 2 * 140, (int)GAME_H - 185 + (a - 1) / 2 * 52, 130, 44);
                // Item is off when nothing in the bag is usable, and Spell is off when the
                // chooser's first spell id is 0.
                bool off = (a == 2 && usable_items().Count == 0) || (a == 3 && pc[fight_chooser].spells[0] == 0);
                add_button(BTN_FIGHT_ACTION, a, ref r, off, 20, names[a - 1], 1, fight_win);
            }
        }

        List<int> usable_items()
        {
            List<int> list = new List<int>();
            for (int i = 0; i < party.inv.Length; i++)
            {
                // Returns bag slot indices, not item ids. A slot counts when it holds at least one
                // item that has an effect.
                if (party.inv[i].num > 0 && party.inv[i].effect > 0) { list.Add(i); }
            }
            return list;
        }

        void clear_choice_buttons()
        {
            for (int i = 0; i < button.Length; i++)
            {
                int id = button[i].id;
                if (id == BTN_FIGHT_ACTION || id == BTN_FIGHT_TARGET || id == BTN_FIGHT_CAST || id == BTN_FIGHT_ITEM) { button[i].active = false; }
            }
        }

        /// <summary>   Target buttons over the living units of one side (mobs, or the party). </summary>
        void show_targets(bool mobs)
        {
            clear_choice_buttons();
            // Mob targets are slots 7..26 with at least 1 health. Party targets are slots 0..3
            // including fallen members, so an ally effect can be aimed at them.
            for (int i = mobs ? 7 : 0; i < (mobs ? 27 : 4); i++)
            {
                if (pc[i].active != 1 || (mobs && pc[i].stat[8] < 1)) { continue; }
                // The button sits over the unit's anchor scaled to the screen: 80x80, starting 8
                // units up and left of it.
                Rectangle r = new Rectangle((int)(pc[i].battle.anchor.X * FIGHT_ZOOM) - 8, (int)(pc[i].battle.anchor.Y * FIGHT_ZOOM) - 8, 80, 80);
                add_button(BTN_FIGHT_TARGET, i, ref r, false, 0, "", 1, fight_win);
            }
        }

        /// <summary>   A press in the fight goes to the button under it. </summary>
        void press_fight(float x, float y)
        {
            // Buttons are searched from the last one back, so a later-added button wins where two
            // overlap.
            for (int i = button.Length - 1; i >= 0; i--)
            {
                if (button[i].active && button[i].clickable && !button[i].disabled && button[i].rect.Contains((int)x, (int)y))
                {
                    fight_button(i);
                    return;
                }
            }
        }

        void fight_button(int b)
        {
            int id = button[b].id, val = button[b].val;
            if (id == BTN_FIGHT_OK)
            {
                // OK first releases a thread's wait. Only when nothing is waiting and fight_ended
                // is set does it end the fight.
                if (wait_for_ok)
                {
                    wait_for_ok = false;
                    button[b].disabled = true;
                }
                else if (fight_ended > 0) { end_fight(); }
            }
            else if (id == BTN_FIGHT_ACTION)
            {
                // Action 1 (Attack) shows enemy targets, and 4 (Run) is chosen with target -1. 2
                // (Item) and 3 (Spell) list their choices in the same 2x2 grid as the action
                // buttons.
                choice_action = val;
                if (val == 1) { show_targets(true); }
                else if (val == 4) { choose(-1); }
                else
                {
                    clear_choice_buttons();
                    List<int> list = val == 3 ? new List<int>(pc[fight_chooser].spells) : usable_items();
                    for (int k = 0; k < list.Count; k++)
                    {
                        if (list[k] == 0 && val == 3) { continue; }
                        Rectangle r = new Rectangle(700 + k % 2 * 140, (int)GAME_H - 185 + k / 2 * 52, 130, 44);
                        if (val == 3) { add_button(BTN_FIGHT_CAST, list[k], ref r, false, 20, strpack[effect[list[k]].name_str].text, 1, fight_win); }
                        else { item_button(ref party.inv[list[k]], BTN_FIGHT_ITEM, list[k], fight_win, 1, r, 1); }
                    }
                }
            }
            else if (id == BTN_FIGHT_CAST || id == BTN_FIGHT_ITEM)
            {
                // choice_val is the effect id for spells but the bag slot for items, and e is the
                // effect in both cases.
                choice_val = val;
                // All-allies and all-enemies effects are chosen with targets 4 and 27, just past
                // the ends of the party and mob slot ranges.
                int e = id == BTN_FIGHT_CAST ? val : party.inv[val].effect;
                // effect target types: 0 self, 1 one ally, 2 all allies, 3 one enemy, 4 all enemies
                if (effect[e].target == 0) { choose(fight_chooser); }
                else if (effect[e].target == 2) { choose(4); }
                else if (effect[e].target == 4) { choose(27); }
                else { show_targets(effect[e].target == 3); }
            }
            else if (id == BTN_FIGHT_TARGET) { choose(val); }
            else if (id == 102) { take_loot(val); }
            else if (id == 77)
            {
                // Lists every slot that holds a count, for example "Bag: Potion x3".
                string bag = "Bag:";
                for (int i = 0; i < party.inv.Length; i++)
                {
                    if (party.inv[i].num > 0) { bag += " " + party.inv[i].name + " x" + party.inv[i].num; }
                }
                add_fight_text(2, 0, bag);
            }
        }

        /// <summary>   Keeps the chooser's action and target (action_val: the bag slot for items, the effect for spells). </summary>
        void choose(int target)
        {
            // Stores the choice on the chooser's battle_info, then moves on to the next party
            // slot.
            battle_info b = pc[fight_chooser].battle;
            b.action = choice_action;
            b.target_pc = target;
            b.action_val = choice_val;
            choose_next(fight_chooser + 1);
        }

        /// <summary>   Mobs pick a living party member to attack; then every living unit's choice becomes a fight
        ///                 thread, the most agile first.   </summary>
        void queue_choices()
        {
            List<int> order = new List<int>();
            List<int> party_up = new List<int>();
            for (int i = 0; i < 4; i++)
            {
                // party_up is also the pool that mobs pick their targets from.
                if (pc[i].active == 1 && pc[i].stat[8] >= 1) { party_up.Add(i); order.Add(i); }
            }
            for (int i = 7; i < 27; i++)
            {
                if (pc[i].active == 1 && pc[i].stat[8] >= 1)
                {
                    // Mobs always attack (action 1), aiming at a random living party member.
                    pc[i].battle.action = 1;
                    pc[i].battle.target_pc = party_up[random.Next(party_up.Count)];
                    order.Add(i);
                }
            }
            // Highest agility goes first. With Aren at 20, Lia at 18 and goblins at 16, Aren acts
            // first and the goblins last. List.Sort is unstable, so units with equal agility have
            // no fixed order.
            order.Sort((a, c) => pc[c].stat[1].CompareTo(pc[a].stat[1]));
            // Old threads are cleared. Each new one is placed through insert_fight_thread, which
            // returns the next index to use.
            for (int k = 0; k < MAX_THREAD; k++) { fight_thread[k].active = false; }
            next_thread = 0;
            foreach (int i in order)
            {
                battle_info b = pc[i].battle;
                clear_fight_thread();
                ft_use.source = i;
                ft_use.target = b.target_pc;
                ft_use.action = b.action;
                // " on name" is added only for targets inside slots 0..26, so the all-enemies
                // target 27 gets none.
                string on = b.target_pc >= 0 && b.target_pc < 27 ? " on " + pc[b.target_pc].name : "";
                // An attack reads, for example, "Aren attacks Goblin A."
                if (b.action == 1) { ft_use.text = pc[i].name + " attacks " + pc[b.target_pc].name + "."; }
                else if (b.action == 3)
                {
                    ft_use.cast_effect = b.action_val;
                    ft_use.text = pc[i].name + " casts " + strpack[effect[b.action_val].name_str].text + on + ".";
                }
                else if (b.action == 2)
                {
                    ft_use.cast_effect = party.inv[b.action_val].effect;
                    ft_use.text = pc[i].name + " uses " + party.inv[b.action_val].name + on + ".";
                }
                next_thread = insert_fight_thread(next_thread);
            }
            // Setting fight_waiting to 0 lets the first thread run on the next tick.
            fight_waiting = 0;
        }

        /// <summary>   Takes one loot item (val) or all of it (val -1) into the bag, stacking with the same item. </summary>
        void take_loot(int val)
        {
            for (int i = 0; i < fight.loot.Length; i++)
            {
                if (fight.loot[i].num <= 0 || (val >= 0 && val != i)) { continue; }
                int slot = 0;
                // Finds the first empty slot or the first slot with the same id, stopping at the
                // last slot at the latest.
                while (slot < party.inv.Length - 1 && party.inv[slot].num > 0 && party.inv[slot].id != fight.loot[i].id) { slot++; }
                // A matching slot gets the count added, and an empty one takes the loot item.
                if (party.inv[slot].num > 0) { party.inv[slot].num += fight.loot[i].num; }
                else { party.inv[slot] = fight.loot[i]; }
                add_fight_text(2, 0, "Took " + fight.loot[i].name + ".");
                fight.loot[i].num = 0;
                for (int k = 0; k < button.Length; k++)
                {
                    // The loot's own buttons are hidden: id 0 or 102 with val i, or all of them
                    // when taking everything.
                    if (button[k].win == fight_win && (button[k].id == 0 || button[k].id == 102) && (button[k].val == i || val < 0)) { button[k].active = false; }
                }
            }
        }

        /// <summary>   Back to the map: a beaten mob leaves it, a lost fight leaves the fallen with 1 health. </summary>
        void end_fight()
        {
            // When fight_ended is 15, the NPC's status becomes 0, so step_reached no longer starts
            // fights with it.
            if (fight_ended == 15) { npc[fight_npc].status = 0; }
            for (int i = 0; i < 4; i++)
            {
                // Fallen members come back with 1 health, and all buffs are dropped.
                if (pc[i].active == 1 && pc[i].stat[8] < 1) { pc[i].stat[8] = 1; }
                pc[i].buff = new buff_info[10];
            }
            fill(button); fill(disp); fill(fight_thread);
            disp_limit = 0;
            in_fight = false;
            fight_transitioning = 0;
            fight_chooser = -1;
        }

        /// <summary>   The fight screen: the map backdrop, the units at their battle places, the displays, the fight
        ///                 window with the fight text, and the buttons.   </summary>
        void draw_fight()
        {
            // The map backdrop rendered at fight start is drawn at 35% brightness.
            spriteBatch.Draw(renderFightBG, new Rectangle(0, 0, (int)GAME_W, (int)GAME_H), Color.White * 0.35f);
            for (int i = 0; i < 27; i++)
            {
                if (pc[i].active != 1) { continue; }
                battle_info b = pc[i].battle;
                float x = (b.current.X + b.shaking_x) * FIGHT_ZOOM, y = (b.current.Y + b.shaking_y) * FIGHT_ZOOM;
                // The frame is class tile - 1 + face * 3 + 1, plus one while swinging, so a goblin
                // (3980) facing 1 shows 3983.
                int t = pc[i].tile - 1 + pc[i].face * 3 + 1 + (b.swinging > 0 ? 1 : 0);
                // Fallen units stay drawn at 30% alpha.
                float alpha = pc[i].stat[8] >= 1 ? 1 : 0.3f;
                draw_tile(t, x, y, tile[t].rect.Width * FIGHT_ZOOM, tile[t].rect.Height * FIGHT_ZOOM, alpha, 0, 0, 1);
                if (b.flashing > 0) { spriteBatch.Draw(pixel, new Rectangle((int)x, (int)y, (int)(tile[t].rect.Width * FIGHT_ZOOM), (int)(tile[t].rect.Height * FIGHT_ZOOM)), Color.White * 0.5f); }
                draw_text(pc[i].name, new Rectangle((int)x - 30, (int)y + 68, 124, 10), 1, 0, alpha, 0, 0, 1, true);
                // The health bar is 64 wide at full health, so 12 of 24 gives 32. Math.Max keeps a
                // max of 0 from dividing by zero.
                spriteBatch.Draw(pixel, new Rectangle((int)x, (int)y + 82, (int)(64 * pc[i].stat[8] / Math.Max(1, pc[i].stat_max[8])), 5), Color.Firebrick * alpha);
            }
            for (int i = 0; i < disp_limit; i++)
            {
                disp_info d = disp[i];
                // Displays that are still holding or waiting for their thread to start are not
                // drawn.
                if (!d.active || d.loc.hold > 0 || d.waiting_for_thread_to_start != 0) { continue; }
                float x = d.loc.cur.x * FIGHT_ZOOM, y = d.loc.cur.y * FIGHT_ZOOM, a = d.loc.alpha * d.loc.alpha_mod;
                draw_tile(d.tile, x, y, d.loc.rect.Width * d.loc.scale * FIGHT_ZOOM, d.loc.rect.Height * d.loc.scale * FIGHT_ZOOM, a, 1, d.loc.show_rot, 1);
                if (d.text.Length > 0)
                {
                    draw_text(d.text, new Rectangle((int)x - d.loc.rect.Width / 2, (int)y - d.loc.rect.Height / 2, d.loc.rect.Width, d.loc.rect.Height), 1, 1, a, 1, d.text_color, 1, true);
                }
            }
            spriteBatch.Draw(pixel, window[fight_win].rect, Color.Black * 0.75f);
            int first = Math.Max(0, fight_log.Count - 8);
            for (int i = first; i < fight_log.Count; i++)
            {
                draw_text(fight_log[i], new Rectangle(20, window[fight_win].rect.Y + 12 + (i - first) * 22, 660, 16), 0, 0, 1, 1, fight_log_color[i], 1, false);
            }
            for (int i = 0; i < button.Length; i++)
            {
                button_info bt = button[i];
                if (!bt.active || bt.win != fight_win) { continue; }
                // Disabled buttons are drawn at 35% alpha. Style 2 adds an inner tile 8 units in
                // from each edge.
                float a = bt.disabled ? 0.35f : 1;
                draw_tile(bt.tile[0], bt.rect.X, bt.rect.Y, bt.rect.Width, bt.rect.Height, a, 0, 0, 1);
                if (bt.style == 2) { draw_tile(bt.tile[1], bt.rect.X + 8, bt.rect.Y + 8, bt.rect.Width - 16, bt.rect.Height - 16, a, 0, 0, 1); }
                if (bt.id == BTN_FIGHT_TARGET) { spriteBatch.Draw(pixel, new Rectangle(bt.rect.X, bt.rect.Bottom - 4, bt.rect.Width, 4), Color.Gold); }
                draw_text(bt.text, bt.rect, 1, 1, a, 0, 0, 1, true);
            }
            draw_party(0, fight_chooser);
        }
    }
}
