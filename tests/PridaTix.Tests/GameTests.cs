/*
 * Tests that drive Game1 through reflection: call invokes any instance method by name, update runs
 * one Game.Update step with a chosen elapsed time, press clicks a fight button at the centre of
 * where it is drawn, and start builds a game and runs its first frame. Each test starts its own
 * game and checks the opening state, map walking, cast threads and bursts, a lost fight and a full
 * fight against a map mob. Parallel test runs are switched off for the whole assembly, so only one
 * Game1 runs at a time.
 */
using System;
using System.Reflection;
using HoL;
using Microsoft.Xna.Framework;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PridaTix.Tests
{
    public class GameTests
    {
        /// <summary>
        /// Both public and non-public instance methods are found. An unknown name makes GetMethod
        /// return null, so Invoke throws, and an exception inside the called method arrives wrapped
        /// in a TargetInvocationException.
        /// </summary>
        static object call(Game1 g, string name, params object[] args)
        {
            return typeof(Game1).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(g, args);
        }

        static void update(Game1 g, float dt)
        {
            // Update is protected on Game, so it is looked up there; Invoke still dispatches to
            // Game1's override. Total time stays zero and only the elapsed time is dt seconds.
            typeof(Game).GetMethod("Update", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(g, new object[] { new GameTime(TimeSpan.Zero, TimeSpan.FromSeconds(dt)) });
        }

        // presses the fight button id (with val) where it is drawn
        static void press(Game1 g, int id, int val)
        {
            // Pressing at the rectangle's centre lets press_fight's own hit test find the button.
            // If find_button returns -1, the array index throws.
            Rectangle r = g.button[(int)call(g, "find_button", id, val, 1, 0)].rect;
            call(g, "press_fight", (float)r.Center.X, (float)r.Center.Y);
        }

        static Game1 start()
        {
            Game1 g = new Game1();
            g.RunOneFrame();
            return g;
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
            // The screen centre minus half a tile is the party tile's corner; 5 tiles right and 2
            // down, plus 5 pixels inside, hits tile 17,10, which is 12+5 and 8+2.
            call(g, "press_map", g.GAME_W / 2 - ts / 2 + 5 * ts + 5, g.GAME_H / 2 - ts / 2 + 2 * ts + 5);
            Assert.True(g.path_done);
            Assert.Equal(new Vector2(17 * 32, 10 * 32), new Vector2(g.party.route[6].x, g.party.route[6].y));
            Assert.False(g.party.route[7].active);
            // Frames run until path_done clears, with 150 frames at most.
            for (int f = 0; f < 150 && g.path_done; f++) { g.RunOneFrame(); }
            Assert.Equal(new Vector2(17 * 32, 10 * 32), g.pc[0].loc);
            Assert.Equal(g.pc[0].loc, g.camera.loc);
            Assert.Equal(0, g.party.moving_dur);
        }

        [Fact]
        public void A_cast_thread_deals_its_damage_less_resistance_and_a_lasting_effect_stays_as_a_buff()
        {
            using Game1 g = start();
            call(g, "start_fight", 2);
            // The test expects Fire Bolt's 12 fire damage to be halved by the 0.5 resist, taking
            // Goblin B from 24 to 18 HP and adding 6 to the fight's damage total.
            g.debug_test = 1; // no burst roll
            g.pc[8].resist[1] = 0.5f;
            g.ft_use.source = 1;
            g.next_thread = 0;
            call(g, "cast_battle", 2, 2f, 5, 8, 0f, 0f, 0); // Fire Bolt on Goblin B: 6 * 2 fire damage
            call(g, "cast_battle", 3, 1.5f, 6, 1, 0f, 0f, 0); // Flame Blade on Lia
            // next_thread was set to 0, and the test runs the threads at index 0 and 1 that the
            // two casts queued.
            call(g, "fight_action_loop_cast", 0, 0.1f);
            call(g, "fight_action_loop_cast", 1, 0.1f);
            Assert.Equal(24 - 6, g.pc[8].stat[8]);
            Assert.Equal(6, g.fight_text[0].damage);
            Assert.Equal((3, 1.5f, 3f), (g.pc[1].buff[0].effect, g.pc[1].buff[0].mod, g.pc[1].buff[0].dur));
        }

        [Fact]
        public void A_burst_that_lands_on_the_casters_side_still_aims_its_follow_up_from_the_first_target()
        {
            using Game1 g = start();
            call(g, "start_fight", 2);
            g.admin = 1; // every cast bursts
            // For a target of 7 or above, fight_action_loop_cast sends a type 2 burst to slot 4
            // and a type 4 follow-up to slot 27. The asserts expect the burst on slot 0 and the
            // follow-up on Goblin B, never on a party slot.
            g.effect[4].target = 2; // the burst goes to the other side of the target, the party
            g.effect[6] = new effect_info { elem = 1, level = 1, type = 16, target = 4, dmg = 1, bad = true }; // follow-up on the target's side
            g.ft_use.source = 1;
            g.next_thread = 0;
            call(g, "cast_battle", 2, 2f, 5, 8, 0f, 0f, 0); // Fire Bolt on Goblin B
            call(g, "fight_action_loop_cast", 0, 0.1f);
            Assert.Contains(g.fight_thread, t => t.active && t.cast_effect == 4 && t.target == 0);
            Assert.Contains(g.fight_thread, t => t.active && t.cast_effect == 6 && t.target == 8);
            Assert.DoesNotContain(g.fight_thread, t => t.active && t.cast_effect == 6 && t.target < 7);
        }

        [Fact]
        public void A_fallen_party_loses_the_fight_and_ok_leads_back_to_the_map_with_the_mob_still_there()
        {
            using Game1 g = start();
            call(g, "start_fight", 2);
            // the party falls while the round's threads run
            for (int p = 0; p < 4; p++) { g.pc[p].stat[8] = 0; }
            // With fight_chooser at -1 and all party HP at 0, check_fight_end can end the fight.
            // The loop presses OK whenever the game waits, for at most 500 steps.
            g.fight_chooser = -1;
            call(g, "check_fight_end");
            for (int f = 0; f < 500 && g.in_fight; f++)
            {
                update(g, 0.05f);
                if (g.wait_for_ok || g.fight_ended > 0) { press(g, 97, 0); }
            }
            Assert.False(g.in_fight);
            Assert.Equal(17, g.fight_ended);
            Assert.EndsWith("The party has fallen...", string.Join("\n", g.fight_log));
            // After the loss the test expects the first party member back at 1 HP and the map mob
            // still present.
            Assert.Equal(1, g.pc[0].stat[8]);
            Assert.NotEqual(0, g.npc[2].status);
        }

        [Fact]
        public void A_mob_met_on_the_map_is_fought_to_its_end_with_attack_spell_item_and_run()
        {
            using Game1 g = start();
            // The seeded Random fixes the rolls, but the asserts below accept either outcome of
            // the flee roll.
            g.random = new Random(1);
            call(g, "set_route", 21, 10);
            for (int f = 0; f < 100 && !g.in_fight; f++) { update(g, 0.05f); }
            Assert.True(g.in_fight);
            Assert.Equal(new[] { "Goblin A", "Goblin B" }, new[] { g.pc[7].name, g.pc[8].name });
            g.RunOneFrame();
            float mana = g.pc[1].stat[9];
            int potions = g.party.inv[0].num;
            int round = 0;
            for (int f = 0; f < 5000 && g.in_fight; f++)
            {
                update(g, 0.05f);
                if (g.fight_chooser >= 0)
                {
                    int mob = g.pc[7].stat[8] >= 1 ? 7 : 8;
                    // Round 0 gives an attack and a Fire Bolt; round 1 uses a Potion and a flee.
                    // Later rounds attack the first goblin still at 1 HP or more.
                    if (round == 0) { press(g, 91, 1); press(g, 92, 7); press(g, 91, 3); press(g, 93, 2); press(g, 92, 8); }
                    else if (round == 1) { press(g, 91, 2); press(g, 98, 0); press(g, 92, 1); press(g, 91, 4); }
                    else
                    {
                        for (int p = g.fight_chooser; p < 2; p++) { press(g, 91, 1); press(g, 92, mob); }
                    }
                    round++;
                }
                else if (g.wait_for_ok || g.fight_ended > 0) { press(g, 97, 0); }
            }
            Assert.False(g.in_fight);
            // Fire Bolt is the only spell chosen, so the test expects mana to drop by exactly 6
            // and one Potion to be used.
            Assert.Equal(mana - 6, g.pc[1].stat[9]);
            Assert.Equal(potions - 1, g.party.inv[0].num);
            string log = string.Join("\n", g.fight_log);
            Assert.Contains("Aren attacks Goblin A.\n", log);
            Assert.Contains("Lia casts Fire Bolt on Goblin B.\n", log);
            Assert.Contains("Aren uses Potion on Lia.\nLia looks for an escape...\n", log);
            // Fleeing succeeds one time in three; end code 16 means the party escaped, and
            // otherwise the fight must end in victory with the loot logged.
            if (g.fight_ended == 16)
            {
                Assert.EndsWith("Lia leads the party to safety!", log);
            }
            else
            {
                Assert.Equal(15, g.fight_ended);
                Assert.Contains("The escape failed!", log);
                Assert.EndsWith("Victory!\nFound: Potion, Potion", log);
                Assert.Equal(0, g.npc[2].status);
            }
        }
    }
}
