/*
 * Turns one battler's queued melee attack or cast action into a chain of new fight threads that
 * later play out the approach, each swing, damage shields, particles and any spells the action
 * sets off. Both methods take a party index and a fight thread index, fill the shared ft_use entry
 * after a call to clear_fight_thread, and append it with insert_fight_thread, keeping the returned
 * value in next_thread. The order of clear, fill and insert calls therefore decides what each
 * queued thread carries. next_disp_pair hands out ids that link display particles to the thread
 * they wait on, and cast_battle gets such an id and an origin point to queue the effect itself.
 */
using System;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;
using Android.Graphics;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Input.Touch;
using Microsoft.Xna.Framework.Media;
using Android.Telephony;
using Android.Util;
using Android.Text.Format;
using Android.Runtime;
using Android.Views.InputMethods;
using Android.Net;

using Xamarin.Essentials;

namespace HoL
{
    /// <summary>
    /// This is the main type for your game.
    /// </summary>
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
            #region APlus Particle Effects

            #region Battle Action Loop

        /// <summary>   Performs an action attack.  Will add action items to fight thread for  physical damage to target,
        ///                 reactions to damage, reactions (spells usually) to target being hit, and innate spell effects
        ///                 of character to alter battle.   </summary>
        ///
        /// <param name="ps">       Party number. </param>
        /// <param name="ct">       Fight thread number. </param>
        /// <param name="timeDelta">    The time delta. </param>

        private void fight_action_loop_a_atk(int ps, int ct, float timeDelta)
        {
            // Indices outside the fight_thread or pc arrays end the call before any array access,
            // and nothing is queued.
            if (ct < 0 || ct >= fight_thread.Length || ps < 0 || ps >= pc.Length)
            {
                return;
            }

            // proceed gates the whole attack and drops to 0 only when no living replacement target
            // exists; further down the same variable is reused to hold the 1..100 jitter roll.
            int proceed = 1;

            // The same fight.ambush threshold of 3 also stops mob-side battlers from guarding
            // further down.
            if (fight.ambush >= 3)
            {
                add_fight_text(5, 0, pc[ps].name + " performs a sneak attack from the shadows!");
            }

            // These hold the spot beside the target where the attacker ends up; every spell set
            // off by this attack uses it as its origin.
            float attacker_tile_x;
            float attacker_tile_y;

            // i keeps the original target so the search below can tell whether a replacement was
            // found; later i is reused for the guard chance, a loop counter and the damage-shield
            // count.
            int i = fight_thread[ct].target;

            // Only targets in 0..3 or 7..26 are checked for death; any other index passes through
            // unchanged.
            if ((i < 4 && i >= 0) || (i >= 7 && i < 27))
            {
                if (pc[fight_thread[ct].target].active != 1 || pc[fight_thread[ct].target].stat[8] < 1)
                {//target died in b4 this thread gets processed. find an alive target 1
                    // Takes the lowest-numbered living battler on the target's side, 0..3 for a
                    // party target and 7..26 for a mob target. Example: target 9 is dead, 7 is
                    // dead, 8 is alive, so the target becomes 8.
                    for (int alive = 0; alive < 27; alive++)
                    {
                        if (pc[alive].active == 1 && pc[alive].stat[8] > 0)
                        {
                            if ((fight_thread[ct].target >= 7 && alive >= 7) || (fight_thread[ct].target < 4 && alive < 4))
                            {
                                fight_thread[ct].target = alive;
                                break;
                            }
                        }
                    }
                    // The dead original can never be picked by the scan, so an unchanged target
                    // means nobody on that side is alive.
                    if (i == fight_thread[ct].target)//no valid target found aka the thread.target still equals the old target, all others dead already!
                    {
                        // Only the thread's text is set; no thread is queued and the rest of the
                        // method is skipped.
                        fight_thread[ct].text = pc[ps].name + " has no target! ";
                        proceed = 0;
                    }
                }
            }

            if (proceed == 1)
            {
                clear_fight_thread();

                ft_use.source = fight_thread[ct].source;
                // A party attacker (source below 4) stands left of the target by its own tile
                // width; any other stands right by the target's tile width. The Y term shifts by
                // the target's or attacker's rise and by the difference between the two tile
                // heights.
                if (ft_use.source < 4)
                {
                    ft_use.target_x = attacker_tile_x = pc[fight_thread[ct].target].battle.anchor.X - tile[pc[ps].tile].rect.Width;
                    ft_use.target_y = attacker_tile_y = pc[fight_thread[ct].target].battle.anchor.Y +
                        (pc[fight_thread[ct].target].battle.rise + tile[pc[fight_thread[ct].target].tile].rect.Height - tile[pc[ps].tile].rect.Height);
                }
                else
                {
                    ft_use.target_x = attacker_tile_x = pc[fight_thread[ct].target].battle.anchor.X + tile[pc[fight_thread[ct].target].tile].rect.Width;
                    ft_use.target_y = attacker_tile_y = pc[fight_thread[ct].target].battle.anchor.Y -
                        (
                            pc[ps].battle.rise + tile[pc[ps].tile].rect.Height - tile[pc[fight_thread[ct].target].tile].rect.Height
                        );
                }

                //bodyguards
                float userDie;
                // These locals are declared once and reused by both hands and by every swing.
                float use_damage;
                int dw;
                float dmg_item;
                float dmg_strength;
                float calcDmg;
                int input_of_damage;
                int n, z, swings, start;
                // At most one battler guards: the first one that qualifies and wins its roll
                // becomes the target and the loop stops. A guard must be awake, active, alive and
                // on the target's side, and the original target must still be alive.
                for (int guard = 0; guard < 27; guard++)
                {
                    if (fight_thread[ct].target != guard && sleeping(guard) == 0 &&
                        pc[guard].active == 1 && pc[guard].stat[8] > 0 && pc[fight_thread[ct].target].stat[8] > 0)
                    {
                        // Party battlers (0..3) guard party targets; mobs in 7..26 guard mob
                        // targets only while fight.ambush is below 3.
                        if ((fight_thread[ct].target < 4 && guard < 4) || (fight_thread[ct].target >= 7 && fight_thread[ct].target < 27 && guard >= 7 && guard < 27 && fight.ambush < 3))
                        {
                            // Guard chance in percent depends on class: 22 for classes 2 and 3,
                            // 11 for class 1, and none for the rest.
                            if (pc[guard].cls == 2 || pc[guard].cls == 3)
                            {
                                i = 22;
                            }
                            else if (pc[guard].cls == 1)
                            {
                                i = 11;
                            }
                            else
                            {
                                i = 0;//no guards
                            }
                            // Example: a class 2 guard starts at 22; when the target's stat[8] is
                            // at or below a quarter of its maximum this doubles to 44. The roll is
                            // 1..100, so 44 means a 44% chance.
                            if (i > 0)
                            {
                                if (pc[fight_thread[ct].target].stat[8] / pc[fight_thread[ct].target].stat_max[8] <= 0.25f)
                                {//on target 1/4th health...
                                    i *= 2;//...guard double
                                }
                                if (random.Next() % 100 + 1 <= i)
                                {
                                    // The guard is moved 24 px beside the target's anchor, at +24
                                    // X for guards below 4 and at -24 X for the others.
                                    if (guard < 4)
                                    {
                                        pc[guard].battle.target.X = pc[fight_thread[ct].target].battle.anchor.X + 24;
                                        pc[guard].battle.target.Y = pc[fight_thread[ct].target].battle.anchor.Y;
                                    }
                                    else
                                    {
                                        pc[guard].battle.target.X = pc[fight_thread[ct].target].battle.anchor.X - 24;
                                        pc[guard].battle.target.Y = pc[fight_thread[ct].target].battle.anchor.Y;
                                    }
                                    add_fight_text(5, 0, pc[guard].name + " guards " + pc[fight_thread[ct].target].name + "!");
                                    // The swap comes after target_x and target_y were set, so the
                                    // attacker still heads for the original target's spot while
                                    // the swings hit the guard.
                                    fight_thread[ct].target = guard;
                                    break;
                                }
                            }
                        }
                    }
                }

                // The first queued thread carries the approach position and a half-second wait
                // before any swing.
                ft_use.wait_time = 0.5f;
                next_thread = insert_fight_thread(next_thread);
                // n counts landed swings across both hands and is never reset, so n == 1 marks the
                // first landed swing of the whole attack; userDie and dmg_item stay 0 until a hand
                // with damage sets them.
                n = 0;
                userDie = 0;
                dmg_item = 0;
                // z picks equip slot 0 (main hand) and then slot 1 (off hand); each hand is
                // scaled, reduced by defence and swung on its own.
                for (z = 0; z <= 1; z++)//mainhand. offhand
                {
                    // dmg_strength stays 0 until this hand's first landed swing has run its procs,
                    // which keeps those procs to once per hand.
                    dmg_strength = 0;
                    start = 0;
                    // A hand whose weapon damage is not above zero skips the scaling; the swing
                    // loop below is then skipped too.
                    use_damage = get_wpn_dmg(ref pc[ps].equip[z], ps);
                    if (use_damage > 0)
                    {//item's damage IS greater than zero
                        // Under dual wield each hand's damage is scaled by get_dw_mod and userDie
                        // becomes 2, which halves both the defence counted against the hand and
                        // the wait per swing.
                        if (dw_check(ps))//how is people's dual wield?
                        {
                            use_damage *= get_dw_mod(ref pc[ps].equip[z]);
                            userDie = 2;
                        }
                        else
                        {
                            userDie = 1;
                        }

                        // Example: a strength mod of 1.0 and an agility mod of 0.6 give 0.5 + 0.8
                        // = 1.3 times the weapon damage.
                        use_damage *= 0.5f + (gval_str_mod(ref pc[ps].equip[z], ps) + gval_agl_mod(ref pc[ps].equip[z], ps)) / 2;

                        // dmg_item is the number of swings for this hand. Light party weapons
                        // (weight share up to 0.33) swing twice, and the damage is split
                        // between the two swings. Everything else swings once.
                        if (ps >= 4)
                        {//mob attack
                            dmg_item = 1f;
                        }
                        else if (get_weight_pct(ref pc[ps].equip[z]) <= 0.33f)//fast hands!
                        {
                            dmg_item = 2f;
                        }
                        else if (get_weight_pct(ref pc[ps].equip[z]) <= 0.66f)//stuck with what we got
                        {
                            dmg_item = 1f;
                        }
                        else
                        {
                            dmg_item = 1f;
                        }
                        // Example: 10 damage on a light party weapon becomes two swings of 5 each.
                        use_damage /= dmg_item;

                        // Only the main hand gets this floor of 1 before defence is taken off.
                        if (use_damage < 1 && z == 0)
                        {
                            use_damage = 1;
                        }

                        //start defence subtraction of the enemy
                        if (sleeping(fight_thread[ct].target) != 1 && sleeping(fight_thread[ct].target) != 3)//only defend if awake, not unconscious and not mortally wounded
                        {
                            // Defence is split the same way as the damage, by userDie and by the
                            // number of swings. Example: defence 8 with dual wield and two swings
                            // gives 8 / 2 / 2 = 2, so 0.5 is taken off for an attacker whose elem
                            // is above 0 and 1 otherwise.
                            float defTotal = get_def_total(fight_thread[ct].target) / userDie / dmg_item;
                            if (pc[ps].elem > 0)
                            {
                                use_damage -= defTotal / 4f;
                            }
                            else
                            {
                                use_damage -= defTotal / 2f;
                            }
                        }

                        // A target whose battle action is 6 takes half damage here and cannot be
                        // critically hit later.
                        if (pc[fight_thread[ct].target].battle.action == 6) // defending
                        {
                            use_damage /= 2f;
                        }
                        // When defence pushes a swing below 1, the hand falls back to a single
                        // swing of 1.
                        if (use_damage < 1f)
                        {
                            dmg_item = 1;
                            use_damage = 1;
                        }
                    }

                    // start is reset to 0 for every hand, so this test passes only when the hand
                    // has damage.
                    if (use_damage > 0 || start != 0)
                    {
                        // hits ends up in damage_special: 0 for a plain hit, 1 for a critical, 3
                        // when no damage came out and 5 for a dodge.
                        int hits = 0;
                        float hit_pow;

                        //start of the swings for a fighter
                        swings = 0;
                        // Each pass queues one hit thread and uses up one next_disp_pair id.
                        for (start = 0; start < dmg_item; start++)
                        {
                            hits = 0;
                            if (use_damage < 1.0f)//due to less than one modif to damages
                            {
                                hits = 3;
                            }
                            // mod_dmg scales every swing on top of the weapon, stat and defence
                            // math.
                            hit_pow = use_damage * pc[ps].mod_dmg;
                            if (hit_pow > 0)
                            {
                                // Small hits get a fixed jitter of 25% for -1 and a chance for +1
                                // when the roll reaches 76. Larger hits get a
                                // proportional spread, which is skipped in admin mode.
                                if (hit_pow < 10)
                                {
                                    // Example: hit_pow 6.4 with a roll of 80 becomes 7.4 and is
                                    // cut to 7 by the cast below.
                                    proceed = random.Next() % 100 + 1;
                                    if (proceed <= 25)
                                    {
                                        hit_pow -= 1;
                                    }
                                    if (proceed >= 76)
                                    {
                                        hit_pow += 1;
                                    }
                                }
                                else if (admin == 0)
                                {
                                    // get_spread_result with 0.25 spreads hits of 10 or more; in
                                    // admin mode the exact value is kept.
                                    hit_pow = get_spread_result(hit_pow, 0.25f);
                                }

                                // The floor after the jitter keeps a landed swing from dropping to
                                // 0 through a -1 roll.
                                if (hit_pow < 1)
                                {
                                    hit_pow = 1;
                                }
                            }
                            // The cast to int drops the fraction, so 7.9 becomes 7.
                            input_of_damage = (int)hit_pow;//raw damage done variable

                            if (input_of_damage > 0)
                            {
                                // Dodge is rolled only for swings that carry damage;
                                // get_dodge_chance is compared as a percent against a 1..100 roll.
                                int dodge = get_dodge_chance(fight_thread[ct].target);

                                if (random.Next() % 100 + 1 <= dodge)
                                {//roll_of_dodgeur
                                    hits = 5;
                                }

                            }
                            else
                            {
                                hits = 3;//just attack missed in first place
                            }
                            // Any nonzero hits code at this point cancels the swing's damage.
                            if (hits > 0)
                            {
                                input_of_damage = 0;
                            }

                            if (input_of_damage > 0)
                            {
                                n++;
                                // The crit roll through check_ds is skipped for a target whose
                                // battle action is 6.
                                if (pc[fight_thread[ct].target].battle.action != 6)
                                {
                                    if (check_ds(1, ps, fight_thread[ct].target))//chance to crit
                                    {
                                        hits = 1;
                                    }

                                    if (hits == 1)
                                    {
                                        // Example: 6 becomes 12, and 1 becomes 2 through the
                                        // floor.
                                        input_of_damage *= 2;
                                        if (input_of_damage < 2)
                                        {
                                            input_of_damage = 2;
                                        }
                                    }
                                }
                            }
                            // ft_use is cleared before the hit thread is filled, so nothing from
                            // the approach thread or an earlier swing carries over.
                            clear_fight_thread();

                            // The buff bonus goes only on the first landed swing of the attack,
                            // because n is not reset between hands.
                            if (input_of_damage > 0 && n == 1)//first swing dmg adder, only add the spell damage once
                            {
                                // Each of the 10 attacker buff slots that still has duration and
                                // an atk_dmg effect adds atk_dmg times its mod (at least 1) to its
                                // element; damage_mod for that element is set to the bonus divided
                                // by get_dmg_lv of the current weapon's material.
                                for (int buff_slot = 0; buff_slot < 10; buff_slot++)
                                {
                                    if (pc[ps].buff[buff_slot].dur > 0 && effect[pc[ps].buff[buff_slot].effect].atk_dmg > 0)
                                    {
                                        float buff_dmg = effect[pc[ps].buff[buff_slot].effect].atk_dmg * pc[ps].buff[buff_slot].mod;
                                        if (buff_dmg < 1)
                                        {
                                            buff_dmg = 1;
                                        }
                                        ft_use.damage_mod[effect[pc[ps].buff[buff_slot].effect].elem] = buff_dmg / get_dmg_lv(pc[ps].equip[z].material);
                                        ft_use.damage[effect[pc[ps].buff[buff_slot].effect].elem] += buff_dmg;
                                    }
                                }
                            }
                            //weapon element damage added every hit
                            if (pc[ps].equip[z].num > 0 && input_of_damage > 0 && pc[ps].equip[z].elem > 0 && item_type[pc[ps].equip[z].item_type].type == 1)//equip == itemtype1
                            {
                                // Example: 12 damage with elem_power 0.5 adds 12 * 0.25 = 3, with
                                // a floor of 1; this bonus is added on every landed swing.
                                float elem_dmg = input_of_damage * (pc[ps].equip[z].elem_power / 2f);
                                if (elem_dmg < 1)
                                {
                                    elem_dmg = 1;
                                }
                                ft_use.damage[pc[ps].equip[z].elem] += elem_dmg;
                            }
                            //racial attack damage bonus
                            if (pc[ps].extra_elem > 0 && input_of_damage > 0)
                            {
                                // Example: 10 damage with extra_dmg 0.2 adds 2 under extra_elem,
                                // with a floor of 1.
                                float racial_dmg = input_of_damage * pc[ps].extra_dmg;
                                if (racial_dmg < 1)
                                {
                                    racial_dmg = 1;
                                }
                                ft_use.damage[pc[ps].extra_elem] += racial_dmg;
                            }

                            ft_use.damage_special = hits;
                            // This is an assignment, so any bonus added above under the same index
                            // as pc[ps].elem is replaced by the physical damage.
                            ft_use.damage[pc[ps].elem] = input_of_damage;
                            ft_use.source = fight_thread[ct].source;
                            ft_use.target = fight_thread[ct].target;
                            // swinging and offset_x go with the hit thread; offset_x is 8 for
                            // party sources and -16 for the rest.
                            ft_use.swinging = 0.3f;
                            if (ft_use.source < 4)
                            {
                                ft_use.offset_x = 8;
                            }
                            else
                            {
                                ft_use.offset_x = -16;
                            }
                            // Example: two light swings while dual wielding wait 0.5 / 2 / 2 =
                            // 0.125 s each, while one heavy single-weapon swing waits 0.5 s.
                            ft_use.wait_time = 0.5f / dmg_item / userDie;
                            next_thread = insert_fight_thread(next_thread);

                            // This block runs only for the first landed swing of each hand, since
                            // dmg_strength goes up at its end.
                            if (input_of_damage > 0 && dmg_strength == 0)
                            {
                                // The rage spread needs the main hand's first landed swing, class
                                // 5, an index below 7, an awake attacker and a 1..100 roll of 50
                                // or less.
                                if (swings == 0 && z == 0 && pc[ps].cls == 5 && ps < 7 && sleeping(ps) == 0 && random.Next() % 100 + 1 <= 50)//psycho
                                {
                                    add_fight_text(5, 0, pc[ps].name + " swings wildly with rage!");
                                    // All ten element slots are zeroed so the spread threads carry
                                    // only element 0.
                                    for (i = 0; i < 10; i++)
                                    {
                                        ft_use.damage[i] = 0;//clear out damage for spread area psycho
                                    }
                                    // Each other active, living, awake mob in 7..26 gets its own
                                    // thread with about a third of a spread of the hit, at least
                                    // 1; the main target is skipped.
                                    for (int psycho_loop = 7; psycho_loop < 27; psycho_loop++)
                                    {
                                        if (psycho_loop != fight_thread[ct].target && pc[psycho_loop].active == 1 && pc[psycho_loop].stat[8] > 0 && sleeping(psycho_loop) == 0)
                                        {
                                            ft_use.damage[0] = get_spread_result(input_of_damage, 0.25f) / 3;
                                            if (ft_use.damage[0] < 1)
                                            {
                                                ft_use.damage[0] = 1;
                                            }
                                            ft_use.target = psycho_loop;
                                            ft_use.swinging = 0;
                                            ft_use.offset_x = 0;
                                            ft_use.wait_time = 0;//part of intial thread waiting time for the AoE damage
                                            next_thread = insert_fight_thread(next_thread);
                                        }
                                    }
                                }
                                // swings is reset per hand and this block runs once per hand, so
                                // after this line swings is 1 and the swings == 1 tests below
                                // pass.
                                swings++;

                                // The innate effect can fire only on the first landed swing of the
                                // whole attack (n == 1), so an off hand never sets it off.
                                dw = pc[ps].innate;
                                if (dw > 0 && dw < MAX_EFFECT && dw > 0 && n == 1)
                                {
                                    // The 0..99 roll against innate_chance makes it a percent
                                    // chance; admin mode always fires it.
                                    if (random.Next() % 100 < pc[ps].innate_chance || admin > 0)
                                    {
                                        clear_fight_thread();
                                        ft_use.source = fight_thread[ct].source;
                                        ft_use.target = fight_thread[ct].target;

                                        // An effect target of 4 maps to 4 for a mob source (index
                                        // 7 and up) and to 27 otherwise, 0 or 1 maps to the source
                                        // itself, and 2 maps to 7 or 4. Any other value keeps the
                                        // attacked battler; sources 4..6 use the second mapping.
                                        if (ps >= 7)//mobs else
                                        {
                                            if (effect[dw].target == 4)
                                            {
                                                ft_use.target = 4;
                                            }
                                            else if (effect[dw].target == 1 || effect[dw].target == 0)
                                            {
                                                ft_use.target = ft_use.source;
                                            }
                                            else if (effect[dw].target == 2)
                                            {
                                                ft_use.target = 7;
                                            }
                                        }
                                        else
                                        {
                                            if (effect[dw].target == 4)
                                            {
                                                ft_use.target = 27;
                                            }
                                            else if (effect[dw].target == 1 || effect[dw].target == 0)
                                            {
                                                ft_use.target = ft_use.source;
                                            }
                                            else if (effect[dw].target == 2)
                                            {
                                                ft_use.target = 4;
                                            }
                                        }
                                        ft_use.wait_time = 0;//just the wait for the ex damage
                                        // The zero-wait thread and cast_battle get the same
                                        // next_disp_pair id, so the effect's display is tied to
                                        // this thread.
                                        ft_use.will_trigger_disp_when_started = next_disp_pair;
                                        next_thread = insert_fight_thread(next_thread);

                                        // Innate spells scale with gs_high, while weapon and
                                        // defender item spells below use gs_med.
                                        calcDmg = (float)Math.Pow(gval_base(effect[dw].level, gs_high), gval_spell_pow);
                                        // The spell starts at the attacker's approach spot; the
                                        // last argument is 1 for all spells set off by an attack
                                        // and 0 for a normal cast.
                                        cast_battle(dw, calcDmg, next_disp_pair, ft_use.target, attacker_tile_x, attacker_tile_y, 1);
                                    }
                                }
                                // dw is reused for the effect on the weapon in the current hand.
                                dw = pc[ps].equip[z].effect;

                                // A weapon proc needs a valid effect, the weapon present, item
                                // type 1, use_type 1, a landed swing and a 0..99 roll below 6
                                // (6%), or admin mode.
                                if (dw > 0 && dw < MAX_EFFECT && swings == 1)
                                {
                                    if (pc[ps].equip[z].num > 0 && dw > 0 && input_of_damage > 0)
                                    {
                                        if (item_type[pc[ps].equip[z].item_type].type == 1 && pc[ps].equip[z].use_type == 1)
                                        {
                                            if (random.Next() % 100 < 6 || admin > 0)
                                            {
                                                clear_fight_thread();
                                                ft_use.source = fight_thread[ct].source;
                                                ft_use.target = fight_thread[ct].target;

                                                if (ps >= 7)//mobs else
                                                {
                                                    if (effect[dw].target == 4)
                                                    {
                                                        ft_use.target = 4;
                                                    }
                                                    else if (effect[dw].target == 1 || effect[dw].target == 0)
                                                    {
                                                        ft_use.target = ft_use.source;
                                                    }
                                                    else if (effect[dw].target == 2)
                                                    {
                                                        ft_use.target = 7;
                                                    }
                                                }
                                                else
                                                {
                                                    if (effect[dw].target == 4)
                                                    {
                                                        ft_use.target = 27;
                                                    }
                                                    else if (effect[dw].target == 1 || effect[dw].target == 0)
                                                    {
                                                        ft_use.target = ft_use.source;
                                                    }
                                                    else if (effect[dw].target == 2)
                                                    {
                                                        ft_use.target = 4;
                                                    }
                                                }
                                                ft_use.wait_time = 0;//just the wait for the ex damage
                                                ft_use.will_trigger_disp_when_started = next_disp_pair;
                                                next_thread = insert_fight_thread(next_thread);
                                                calcDmg = (float)Math.Pow(gval_base(effect[dw].level, gs_med), gval_spell_pow);
                                                cast_battle(dw, calcDmg, next_disp_pair, ft_use.target, attacker_tile_x, attacker_tile_y, 1);
                                            }
                                        }
                                    }
                                }

                                //damage shield from the defender's own element
                                i = 0;
                                // i counts damage-shield sources; the first one clears ft_use and
                                // swaps source and target so the damage goes from defender to
                                // attacker, and later ones add into that same entry.
                                if (pc[fight_thread[ct].target].elem > 0)
                                {
                                    if (i == 0)
                                    {
                                        clear_fight_thread();
                                        ft_use.target = fight_thread[ct].source;
                                        ft_use.source = fight_thread[ct].target;
                                    }
                                    // Example: a get_dmg_lv of 40 gives 2; any result below 1 is
                                    // raised to 1.
                                    calcDmg = get_dmg_lv(pc[fight_thread[ct].target].level) * 0.05f;
                                    if (calcDmg < 1)
                                    {
                                        calcDmg = 1;
                                    }
                                    ft_use.damage[pc[fight_thread[ct].target].elem] += calcDmg;
                                    i++;
                                }

                                //damage shield from the defender's buffs
                                for (int buff_slot = 0; buff_slot < 10; buff_slot++)
                                {
                                    // Each defender buff with duration and a ds_dmg effect adds
                                    // ds_dmg times its mod, at least 1, under the effect's
                                    // element.
                                    if (pc[fight_thread[ct].target].buff[buff_slot].dur > 0 && effect[pc[fight_thread[ct].target].buff[buff_slot].effect].ds_dmg > 0)
                                    {
                                        if (i == 0)
                                        {
                                            clear_fight_thread();
                                            ft_use.target = fight_thread[ct].source;
                                            ft_use.source = fight_thread[ct].target;
                                        }
                                        float shield_dmg = effect[pc[fight_thread[ct].target].buff[buff_slot].effect].ds_dmg * pc[fight_thread[ct].target].buff[buff_slot].mod;
                                        if (shield_dmg < 1)
                                        {
                                            shield_dmg = 1;
                                        }
                                        ft_use.damage[effect[pc[fight_thread[ct].target].buff[buff_slot].effect].elem] += shield_dmg;
                                        i++;
                                    }
                                }

                                //damage shield from the defender's equipped items
                                for (int equip_slot = 0; equip_slot < 8; equip_slot++)
                                {
                                    // Only type 2 items whose slot[1] or slot[2] flag is 1 and
                                    // that carry an element add get_ds_gear of their material and
                                    // elem_power.
                                    if (pc[fight_thread[ct].target].equip[equip_slot].num > 0 && item_type[pc[fight_thread[ct].target].equip[equip_slot].item_type].type == 2)
                                    { //major == 2 negations from items
                                        if (item_type[pc[fight_thread[ct].target].equip[equip_slot].item_type].slot[2] == 1 ||
                                            item_type[pc[fight_thread[ct].target].equip[equip_slot].item_type].slot[1] == 1)
                                        {
                                            if (pc[fight_thread[ct].target].equip[equip_slot].elem > 0)
                                            {
                                                if (i == 0)
                                                {
                                                    clear_fight_thread();
                                                    ft_use.target = fight_thread[ct].source;
                                                    ft_use.source = fight_thread[ct].target;
                                                }
                                                calcDmg = get_ds_gear(pc[fight_thread[ct].target].equip[equip_slot].material, pc[fight_thread[ct].target].equip[equip_slot].elem_power);
                                                ft_use.damage[pc[fight_thread[ct].target].equip[equip_slot].elem] += calcDmg;
                                                i++;
                                            }
                                        }
                                    }
                                }
                                //adds up and sends the total damage shield
                                if (i > 0)
                                {

                                    // All shield sources go back in one zero-wait thread; nothing
                                    // is queued when i is 0.
                                    ft_use.wait_time = 0;
                                    next_thread = insert_fight_thread(next_thread);
                                }

                                //spells triggered by the defender's equipped items
                                for (int equip_slot = 0; equip_slot < 8; equip_slot++)
                                {
                                    // Defender item spells are checked once per hand, on type 2
                                    // items with a valid effect and use_type 1.
                                    if (swings == 1 && pc[fight_thread[ct].target].equip[equip_slot].num > 0 && item_type[pc[fight_thread[ct].target].equip[equip_slot].item_type].type == 2)
                                    { //major == 2 negations from items
                                        if (pc[fight_thread[ct].target].equip[equip_slot].effect > 0 && pc[fight_thread[ct].target].equip[equip_slot].effect < MAX_EFFECT &&
                                            pc[fight_thread[ct].target].equip[equip_slot].use_type == 1)
                                        {
                                            dw = pc[fight_thread[ct].target].equip[equip_slot].effect;
                                            if (dw > 0 && dw < MAX_EFFECT)
                                            {
                                                //6% chance to trigger
                                                if (random.Next() % 100 < 6 || admin > 0)
                                                {
                                                    clear_fight_thread();
                                                    // The defender is the source here, so the mapping
                                                    // below uses the defender's index to pick the mob or
                                                    // party targets.
                                                    ft_use.source = fight_thread[ct].target;
                                                    ft_use.target = fight_thread[ct].source;

                                                    if (ft_use.source >= 7)//mobs else
                                                    {
                                                        if (effect[dw].target == 4)
                                                        {
                                                            ft_use.target = 4;
                                                        }
                                                        else if (effect[dw].target == 1 || effect[dw].target == 0)
                                                        {
                                                            ft_use.target = ft_use.source;
                                                        }
                                                        else if (effect[dw].target == 2)
                                                        {
                                                            ft_use.target = 7;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        if (effect[dw].target == 4)
                                                        {
                                                            ft_use.target = 27;
                                                        }
                                                        else if (effect[dw].target == 1 || effect[dw].target == 0)
                                                        {
                                                            ft_use.target = ft_use.source;
                                                        }
                                                        else if (effect[dw].target == 2)
                                                        {
                                                            ft_use.target = 4;
                                                        }
                                                    }
                                                    ft_use.wait_time = 0;//just the wait for the ex damage
                                                    ft_use.will_trigger_disp_when_started = next_disp_pair;
                                                    next_thread = insert_fight_thread(next_thread);

                                                    calcDmg = (float)Math.Pow(gval_base(effect[dw].level, gs_med), gval_spell_pow);
                                                    // The defender's item spell still uses the
                                                    // attacker's approach spot as its origin.
                                                    cast_battle(dw, calcDmg, next_disp_pair, ft_use.target, attacker_tile_x, attacker_tile_y, 1);
                                                }
                                            }
                                        }
                                    }
                                }

                                // Closes the once-per-hand block so later swings of this hand skip
                                // the procs and shields.
                                dmg_strength++;
                            }
                            // The id goes up once per swing even on a miss or dodge, so every
                            // swing keeps its own display pair.
                            next_disp_pair++;
                        }
                    }
                }
            }
        }

        /// <summary>   Performs a cast action, a spell or a usable item. Checks the target and the mana, plays the
        ///                 casting animation and then triggers the effect in battle.   </summary>
        ///
        /// <param name="ps">       Party number. </param>
        /// <param name="ct">       Fight thread number. </param>
        /// <param name="timeDelta">    The time delta. </param>

        private void fight_action_loop_a_cast(int ps, int ct, float timeDelta)
        {

            // Indices outside the arrays end the call before any access.
            if (ct < 0 || ct >= fight_thread.Length || ps < 0 || ps >= pc.Length)
            {
                return;
            }

            int proceed = 1;

            float caster_tile_x;
            float caster_tile_y;

            // The effect is read and cleared at once, so the thread's cast_effect is 0 even when
            // the method returns early.
            int c_effect = fight_thread[ct].cast_effect;
            fight_thread[ct].cast_effect = 0;
            // An effect index outside 0..MAX_EFFECT-1 queues nothing.
            if (c_effect >= 0 && c_effect < MAX_EFFECT)
            {
                int i = fight_thread[ct].target;

                if ((i < 4 && i >= 0) || (i >= 7 && i < 27))
                {
                    // Effects whose rez is 1 or more keep a dead target, so they can still reach a
                    // fallen battler.
                    if (effect[c_effect].rez < 1)
                    {//if this is not a resurrection spell
                        if (pc[fight_thread[ct].target].active != 1 || pc[fight_thread[ct].target].stat[8] < 1)
                        {//target died in b4 this thread gets processed. find an alive target
                            // The same lowest-index search by side as in the attack picks a new
                            // living target.
                            for (int alive = 0; alive < 27; alive++)
                            {
                                if (pc[alive].active == 1 && pc[alive].stat[8] > 0)
                                {
                                    if ((fight_thread[ct].target >= 7 && alive >= 7) || (fight_thread[ct].target < 4 && alive < 4))
                                    {
                                        fight_thread[ct].target = alive;
                                        break;
                                    }
                                }
                            }
                            if (i == fight_thread[ct].target)//no valid target found aka the thread still equals the old target, all others dead already!
                            {
                                fight_thread[ct].text = pc[ps].name + " has no target! ";
                                proceed = 0;
                            }
                        }
                    }
                }
                // The mana check applies only to party casters (below 4) using action 3, and it
                // runs before proceed is tested, so a caster short on mana gets this message even
                // when no target was found; the method then returns.
                if (ps < 4 && pc[ps].stat[9] < effect[c_effect].cost && fight_thread[ct].action == 3)
                {
                    clear_fight_thread();
                    ft_use.text = pc[ps].name + " does not have enough mana to cast " + strpack[effect[c_effect].name_str].text + "!";
                    ft_use.source = fight_thread[ct].source;
                    next_thread = insert_fight_thread(next_thread);
                    return;
                }

                if (proceed == 1)
                {

                    //spend mana and roll for concentration
                    if (fight_thread[ct].action == 3 && ps < 4)
                    {
                        // Mana is spent before the concentration roll, so a failed cast still
                        // costs its full price.
                        pc[ps].stat[9] -= effect[c_effect].cost;
                        // A 1..100 roll above cast_chance fails. Example: with cast_chance 85,
                        // rolls of 86..100 fail, a 15% chance.
                        if (random.Next() % 100 + 1 > cast_chance(c_effect, ps))
                        {
                            proceed = 0;
                            clear_fight_thread();
                            ft_use.text = pc[ps].name + " lost their concentration and the spell failed!";
                            ft_use.source = fight_thread[ct].source;
                            next_thread = insert_fight_thread(next_thread);
                            que_sound(12);
                        }
                    }

                    // Action 2 uses the inventory item at battle.action_val; blank_item serves as
                    // a one-count copy of it.
                    if (fight_thread[ct].action == 2 && ps < 4)
                    {
                        copy_item(ref party.inv[pc[ps].battle.action_val], ref blank_item);
                        blank_item.num = 1;
                        // A positive result from the call with false queues the "none left" text;
                        // otherwise the call with true is made only for items whose use_type is 3.
                        if (remove_item(ref blank_item, 1, false) > 0)
                        {
                            clear_fight_thread();
                            ft_use.text = "...but there were none left.";
                            ft_use.wait_time = 1.0f;
                            next_thread = insert_fight_thread(next_thread);
                        }
                        else if (party.inv[pc[ps].battle.action_val].use_type == 3)
                        {
                            remove_item(ref blank_item, 1, true);
                        }
                    }

                    if (proceed == 1)
                    {

                        //spell initiation
                        clear_fight_thread();
                        // The first thread waits 0.5 s, plays sound 12 and is linked to the id the
                        // particles below wait on.
                        ft_use.will_trigger_disp_when_started = next_disp_pair;
                        ft_use.wait_time = 0.5f;
                        ft_use.sound = 12;//BOOM!
                        next_thread = insert_fight_thread(next_thread);

                        //caster's animation start coordinates
                        caster_tile_x = pc[ps].battle.target.X + 16;
                        caster_tile_y = pc[ps].battle.target.Y + 16;


                        //swirl particles, 18 of them
                        int num = 18;
                        // hold is never raised in the swirl loop, so all 18 swirl particles start
                        // together.
                        float hold = 0;
                        for (int swirl = 0; swirl < num;/*particle swirl loop @ 18*/ swirl++)
                        {
                            // The angle goes up by 360 / 18 = 20 degrees per particle, at a random
                            // distance of 100..199 from the caster; each one then flies toward the
                            // caster at 150..299 px per second.
                            vector2 v_location = get_location(caster_tile_x, caster_tile_y, swirl * (360 / num), 100 + random.Next() % 100);
                            Rectangle swirl_rect = new Rectangle((int)v_location.x, (int)v_location.y, 16, 16);
                            int swirl_disp = add_disp(ref swirl_rect, effect[c_effect].particle, "", 2, 1, 3);
                            disp[swirl_disp].world = true;
                            disp[swirl_disp].loc.alpha = 1;
                            disp[swirl_disp].loc.show_rot = 1;
                            disp[swirl_disp].loc.spin_ps = 700f;
                            disp[swirl_disp].loc.move_angle = get_angle(v_location.x, v_location.y, caster_tile_x, caster_tile_y);
                            disp[swirl_disp].loc.speed_pps = 150 + random.Next() % 150;
                            disp[swirl_disp].waiting_for_thread_to_start = next_disp_pair;
                            disp[swirl_disp].loc.targeted = true;
                            disp[swirl_disp].loc.target.x = caster_tile_x;
                            disp[swirl_disp].loc.target.y = caster_tile_y;
                            disp[swirl_disp].loc.end_target = true;
                            disp[swirl_disp].loc.fade_in = true;
                            disp[swirl_disp].loc.hold = hold;
                        }

                        //selects heal or harm versions of textures to draw
                        int effect_roll = PARTICLE_GREEN;
                        // Effects flagged bad use the red particle and all others the green one.
                        if (effect[c_effect].bad)
                        {
                            effect_roll = PARTICLE_RED;
                        }
                        num = 8;
                        hold = 0;
                        for (int n = 0; n < num;/*particle swirl loop @ 8*/ n++)
                        {
                            // X is the caster point shifted by -12..+12, since random.Next() % 25
                            // gives 0..24.
                            Rectangle hex_rect = new Rectangle((int)(caster_tile_x - 12 + random.Next() % 25), (int)caster_tile_y, 16, 16);
                            int z = add_disp(ref hex_rect, effect_roll, "", 1.5f, 1, 2);
                            disp[z].world = true;
                            disp[z].loc.alpha = 0.75f;
                            disp[z].loc.show_rot = 1;
                            disp[z].loc.spin_ps = 300f;
                            disp[z].loc.speed_pps = 0;
                            // The Y acceleration falls between -5 and -101.
                            disp[z].loc.acc.y = -5 - random.Next() % 97;
                            disp[z].waiting_for_thread_to_start = next_disp_pair;
                            disp[z].loc.fade_in = true;
                            disp[z].loc.hold = hold;
                            // hold is staggered by 0.05 s, so the 8 particles start at 0, 0.05 ...
                            // 0.35 s.
                            hold += 0.05f;
                        }
                        // Swirl and hex particles share the same id, so both sets wait on the
                        // first thread.
                        next_disp_pair++;

                        //delay the actual spell until after the animation plays
                        clear_fight_thread();
                        // num is reused to hold the second id, which is passed to cast_battle so
                        // the spell's own display waits on this zero-wait thread.
                        ft_use.will_trigger_disp_when_started = num = next_disp_pair;
                        ft_use.wait_time = 0;
                        next_thread = insert_fight_thread(next_thread);
                        next_disp_pair++;

                        //here is multiplier for heals and spells
                        float spell_mod = 1;
                        // Spells (action 3) cast by mobs at index 7 and up, except classes 7, 8
                        // and 9, use the effect-level formula with gs_high; all other spell
                        // casters use get_spell_mod, and items use usable_mod of the effect level.
                        if (fight_thread[ct].action == 3)
                        {//if spell
                            if (ps >= 7 && pc[ps].cls != 9 && pc[ps].cls != 8 && pc[ps].cls != 7)
                            {
                                spell_mod = (float)Math.Pow(gval_base(effect[c_effect].level, gs_high), gval_spell_pow);
                            }
                            else
                            {
                                spell_mod = get_spell_mod(c_effect, ps);
                            }
                        }
                        else
                        {
                            spell_mod = usable_mod(effect[c_effect].level);
                        }

                        //the mobs's bonus spell power is applied when casting
                        if (ps >= 4)
                        {//mobs
                            // Every caster at index 4 or higher gets gs_mob_mod_dmg, so casters at
                            // 4..6 get both get_spell_mod and this multiplier.
                            spell_mod *= gs_mob_mod_dmg;
                        }

                        //center of the caster
                        float xpos = pc[ps].battle.target.X + tile[pc[ps].tile].rect.Width / 2;
                        // The caster's center (battle.target plus half the tile size) is the
                        // origin for cast_battle, which queues the spell with last argument 0.
                        float ypos = pc[ps].battle.target.Y + tile[pc[ps].tile].rect.Height / 2;


                        //triggers the cast battle function from this one
                        cast_battle(c_effect, spell_mod, num, fight_thread[ct].target, xpos, ypos, 0);
                    }
                }
            }
        }

        #endregion

        #endregion
    }
}
