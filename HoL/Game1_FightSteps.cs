/*
 * Resolves queued combat threads for a turn-based battle: each entry in fight_thread carries a
 * source, target, damage, heal, mana and flag fields that these methods read and act on.
 * fight_action_loop_result turns a chosen action into a sequence of new threads inserted after the
 * current one; fight_action_loop_process handles sounds, music and fight-ending flags;
 * fight_action_loop_cast applies the effect, damage, heal and mana to the pc array and spawns
 * display items; fight_action_loop_post retires the thread, shows its text and checks for the end
 * of the fight. Shared state includes ft_use as a scratch template, next_thread as the insertion
 * point and next_disp_pair, which links a thread to the displays it should trigger when it starts.
 */
using System;
using Microsoft.Xna.Framework;

namespace HoL {
	public partial class Game1 : Microsoft.Xna.Framework.Game {

		/// <summary>
		/// Applies one thread's outcome to its target. Any cast effect runs first, including a
		/// possible elemental burst that queues extra threads. After that, unless the target is a
		/// pc slot (0-3 or 7-26) that is inactive or below 1 in stat[8], come sounds and counters,
		/// resisted damage with particles and shaking, heal, mana gain and mana loss, each with its
		/// own bouncing number. Returns at once for an out-of-range ct; a negative target skips
		/// everything.
		/// </summary>
		private void fight_action_loop_cast(int ct, float timeDelta) {
			if (ct < 0 || ct >= this.fight_thread.Length) {
				return;
			}
			if (this.fight_thread[ct].target >= 0) {
				if (this.fight_thread[ct].cast_effect > 0 && this.fight_thread[ct].cast_effect >= 0 && this.fight_thread[ct].cast_effect < MAX_EFFECT) {
					int c_effect = this.fight_thread[ct].cast_effect;
					this.cast(c_effect, this.fight_thread[ct].source, this.fight_thread[ct].target, this.fight_thread[ct].effect_mod, false);
					// Only effects with a duration get the floating icon and name, and only over a
					// target in slots 0-3 or 7-26 whose stat[8] is still above zero.
					if (this.effect[c_effect].dur > 0f) {
						if (this.fight_thread[ct].target < 4 || this.fight_thread[ct].target < 27 && this.fight_thread[ct].target >= 7) {
							if (this.pc[this.fight_thread[ct].target].stat[8] > 0f) {
								float text_x = this.pc[this.fight_thread[ct].target].battle.current.X + this.tile[this.pc[this.fight_thread[ct].target].tile].rect.Width / 2;
								float text_y = this.pc[this.fight_thread[ct].target].battle.current.Y + this.tile[this.pc[this.fight_thread[ct].target].tile].rect.Height / 2;
								Rectangle new_rect = new Rectangle((int)text_x, (int)text_y, 16, 16);
								// Two world-space displays are made at the target's centre: the
								// effect's tile icon, then its name as text that moves at 100 with
								// a vertical acceleration of 100.
								int new_disp = this.add_disp(ref new_rect, this.effect[c_effect].tile, "", 2f, 3f, 1f);
								this.disp[new_disp].world = true;
								new_rect = new Rectangle((int)text_x, (int)text_y, 400, 200);
								new_disp = this.add_disp(ref new_rect, 0, this.strpack[this.effect[c_effect].name_str].text, 2.5f, 1f, 1f);
								this.disp[new_disp].world = true;
								this.disp[new_disp].loc.speed_pps = 100f;
								this.disp[new_disp].loc.acc.y = 100f;
								if (this.effect[c_effect].bad) {
									this.disp[new_disp].text_color = 3;
								} else {
									this.disp[new_disp].text_color = 6;
								}
							}
						}
					}
					// Bursts need debug_test at 0, an element above zero, proc at 0, base_eff at 0
					// and an element with a burst effect defined.
					if (this.debug_test == 0 && this.effect[c_effect].elem > 0 && this.fight_thread[ct].proc == 0 && this.effect[c_effect].base_eff == 0 && this.elem[this.effect[c_effect].elem].burst > 0) {
						// Roughly a 12 in 100 chance per qualifying cast, or every time while
						// admin is above zero.
						if (this.random.Next() % 100 < 12 || this.admin > 0) {
							// The same spell_power and text position are used for both the burst
							// and the follow-up spell below.
							float spell_power = (float)Math.Pow(this.gval_base(this.effect[c_effect].level, this.gs_low), this.gval_spell_pow);
							float resist_x = this.pc[this.fight_thread[ct].target].battle.target.X + this.tile[this.pc[this.fight_thread[ct].target].tile].rect.Width / 2;
							float resist_y = this.pc[this.fight_thread[ct].target].battle.target.Y;
							int burst = this.elem[this.effect[c_effect].elem].burst;
							int burst_target = this.fight_thread[ct].target;
							// Redirects the burst by the burst effect's target kind, keyed on the
							// original target. Example: original target 2 with kind 4 gives 4 and
							// with kind 2 gives 7; original target 10 with kind 4 gives 27 and
							// with kind 2 gives 4. Other kinds keep the original target.
							if (burst_target < 7) {
								if (this.effect[burst].target == 4) {
									burst_target = 4;
								} else if (this.effect[burst].target == 2) {
									burst_target = 7;
								}
							} else if (this.effect[burst].target == 4) {
								burst_target = 27;
							} else if (this.effect[burst].target == 2) {
								burst_target = 4;
							}
							// The afterglow text thread is inserted before cast_battle, and both
							// use next_disp_pair, so the burst's displays start when that thread
							// starts.
							this.clear_fight_thread();
							this.ft_use.source = this.fight_thread[ct].source;
							this.ft_use.target = burst_target;
							this.ft_use.wait_time = 0f;
							this.ft_use.text = this.strpack[this.effect[burst].name_str].text + " Afterglow! " + this.strpack[this.effect[burst].description_str].text + "! ";
							this.ft_use.will_trigger_disp_when_started = this.next_disp_pair;
							this.next_thread = this.insert_fight_thread(this.next_thread);
							this.cast_battle(burst, spell_power, this.next_disp_pair, this.ft_use.target, resist_x, resist_y, 1);
							// A second, text-less thread carries the follow-up spell, again tied
							// to the same next_disp_pair.
							this.clear_fight_thread();
							this.ft_use.source = this.fight_thread[ct].source;
							this.ft_use.target = burst_target;
							this.ft_use.wait_time = 0f;
							this.ft_use.will_trigger_disp_when_started = this.next_disp_pair;
							this.next_thread = this.insert_fight_thread(this.next_thread);
							// The follow-up spell is looked up per element with its own level
							// offset and extra arguments. An element not listed here leaves burst
							// at 0 and nothing is cast.
							burst = 0;
							if (this.effect[c_effect].elem == 1) {
								burst = this.spell(this.effect[c_effect].elem, 1, 16, 0);
							} else if (this.effect[c_effect].elem == 7) {
								burst = this.spell(this.effect[c_effect].elem, this.effect[c_effect].level - 1, 2, 0);
							} else if (this.effect[c_effect].elem == 2) {
								burst = this.spell(this.effect[c_effect].elem, this.effect[c_effect].level - 1, 0, 1);
							} else if (this.effect[c_effect].elem == 3) {
								burst = this.spell(this.effect[c_effect].elem, this.effect[c_effect].level, 15, 0);
							} else if (this.effect[c_effect].elem == 4) {
								burst = this.spell(this.effect[c_effect].elem, this.effect[c_effect].level, 0, 0);
							} else if (this.effect[c_effect].elem == 5) {
								burst = this.spell(this.effect[c_effect].elem, this.effect[c_effect].level, 5, 0);
							} else if (this.effect[c_effect].elem == 8) {
								burst = this.spell(this.effect[c_effect].elem, this.effect[c_effect].level - 1, 0, 1);
							} else if (this.effect[c_effect].elem == 9) {
								burst = this.spell(this.effect[c_effect].elem, this.effect[c_effect].level - 1, 2, 0);
							} else if (this.effect[c_effect].elem == 6) {
								burst = this.spell(this.effect[c_effect].elem, this.effect[c_effect].level, 14, 0);
							}
							// Same slot redirection as above, keyed on the original target.
							if (this.fight_thread[ct].target < 7) {
								if (this.effect[burst].target == 4) {
									burst_target = 4;
								} else if (this.effect[burst].target == 2) {
									burst_target = 7;
								}
							} else if (this.effect[burst].target == 4) {
								burst_target = 27;
							} else if (this.effect[burst].target == 2) {
								burst_target = 4;
							}
							if (burst > 0) {
								this.cast_battle(burst, spell_power, this.next_disp_pair, burst_target, resist_x, resist_y, 1);
							}
						}
					}
				}
				// Targets in slots 0-3 or 7-26 that are inactive or below 1 in stat[8] get no hit
				// display, and wait_time is zeroed so the thread passes without delay.
				int show_disp_hit = 1;
				if (this.fight_thread[ct].target < 4 && this.fight_thread[ct].target >= 0 || this.fight_thread[ct].target >= 7 && this.fight_thread[ct].target < 27) {
					if (this.pc[this.fight_thread[ct].target].active != 1 || this.pc[this.fight_thread[ct].target].stat[8] < 1f) {
						show_disp_hit = 0;
						this.fight_thread[ct].wait_time = 0f;
					}
				}
				if (show_disp_hit == 1) {
					if (this.fight_thread[ct].swinging > 0f) {
						this.pc[this.fight_thread[ct].source].battle.swinging = this.fight_thread[ct].swinging;
					}
					// damage_special picks the sound and counter: 3 block, 5 dodge, 4 miss, 2 fail
					// each add a swing; 1 or 6 count as a crit and add no swing here.
					if (this.fight_thread[ct].damage_special > 0) {
						if (this.fight_thread[ct].damage_special == 3) {
							this.que_sound(21);
							this.fight_text[0].block++;
							this.fight_text[0].swings += 1;
						} else if (this.fight_thread[ct].damage_special == 5) {
							this.que_sound(22);
							this.fight_text[0].dodge++;
							this.fight_text[0].swings += 1;
						} else if (this.fight_thread[ct].damage_special == 4) {
							this.que_sound(22);
							this.fight_text[0].miss++;
							this.fight_text[0].swings += 1;
						} else if (this.fight_thread[ct].damage_special == 2) {
							this.que_sound(22);
							this.fight_text[0].fail++;
							this.fight_text[0].swings += 1;
						} else if (this.fight_thread[ct].damage_special == 1 || this.fight_thread[ct].damage_special == 6) {
							this.que_sound(11);
							this.fight_text[0].crit += 1;
						}
					}
					if (this.fight_thread[ct].heal_special > 0 && this.fight_thread[ct].heal_special == 1) {
						this.que_sound(11);
					}
					int target = this.fight_thread[ct].target;
					int count_dmg = 0;
					// Checks all ten damage slots; any positive entry sends the hit down the
					// damage path.
					for (int k = 0; k < 10; k++) {
						if (this.fight_thread[ct].damage[k] > 0f) {
							count_dmg = 1;
						}
					}
					if (count_dmg == 1 || this.fight_thread[ct].damage_special > 0) {
						int txt_i = 0;
						int clr = 0;
						float x_adj = 0f;
						float text_x = this.pc[target].battle.target.X + this.tile[this.pc[target].tile].rect.Width / 2;
						float text_y = this.pc[target].battle.target.Y;
						int total_dmg = 0;
						// Each of the ten damage types passes through resist_damage for this
						// target. The result is subtracted from stat[8] and added to the totals,
						// and e_dmg keeps every value for bounce_text.
						for (int k = 0; k < 10; k++) {
							this.e_dmg[k] = this.resist_damage(this.fight_thread[ct].damage[k], k, target, this.fight_thread[ct].damage_mod[k]);
							this.pc[target].stat[8] -= this.e_dmg[k];
							this.fight_text[0].damage += this.e_dmg[k];
							total_dmg += this.e_dmg[k];
							// Type 0 makes no particles. Every other type with damage spawns five
							// particles spaced 72 apart in move_angle, shifted by 3 per type, e.g.
							// type 2 gives 6, 78, 150, 222, 294.
							if (k > 0 && this.e_dmg[k] > 0) {
								for (int j = 0; j < 5; j++) {
									Rectangle new_rect = new Rectangle((int)text_x, (int)(text_y + this.tile[this.pc[target].tile].rect.Height), 16, 16);
									int particle = this.add_disp(ref new_rect, this.elem[k].particle, "", 1f, 1f, 3f);
									this.disp[particle].world = true;
									this.disp[particle].loc.speed_pps = 50f;
									this.disp[particle].loc.acc.y = -100f;
									this.disp[particle].loc.move_angle = k * 3 + j * 72;
									this.disp[particle].loc.showing_rot = true;
									this.disp[particle].loc.spin_ps = 400f;
									this.disp[particle].loc.fade_in = false;
									this.disp[particle].loc.fade = true;
								}
							}
						}
						// Only actual damage counts a swing and wakes a sleeping target; a pure
						// block, miss or dodge does not.
						if (total_dmg > 0) {
							if (this.fight_thread[ct].target < 4) {
								this.que_sound(15);
							} else {
								this.que_sound(16);
							}
							this.fight_text[0].swings++;
							if (this.sleeping(this.fight_thread[ct].target) > 0) {
								this.wakeup(this.fight_thread[ct].target, 1);
							}
						}
						// Anything below 1 is floored to exactly 0, so later checks against 1 and
						// 0 agree.
						if (this.pc[target].stat[8] < 1f) {
							this.pc[target].stat[8] = 0f;
						}
						if (target < 4) {
							x_adj = -2f;
						} else {
							x_adj = 3f;
						}
						// Special results pick their text from index 273 onward, e.g.
						// damage_special 3 gives 275.
						if (this.fight_thread[ct].damage_special > 0) {
							txt_i = 273 + this.fight_thread[ct].damage_special - 1;
						}
						// A block shakes the target 8, real damage 24, pushing it left for targets
						// below 4 and right otherwise before the shake restarts.
						if (total_dmg > 0 || this.fight_thread[ct].damage_special == 3) {
							float shake_dist;
							if (this.fight_thread[ct].damage_special == 3) {
								shake_dist = 8f;
							} else {
								shake_dist = 24f;
							}
							this.pc[target].battle.shaking = SHAKE_DUR;
							if (target < 4) {
								this.pc[target].battle.current.X -= shake_dist;
							} else {
								this.pc[target].battle.current.X += shake_dist;
							}
							this.pc[target].battle.shaking_x = this.pc[target].battle.shaking_y = 0f;
						}
						// Damage from sources 0-3 adds to that pc's history, the party history and
						// fight_out; any other source adds to fight_inc.
						if (total_dmg > 0 && this.debug_test == 0) {
							if (this.fight_thread[ct].source >= 0 && this.fight_thread[ct].source < 4) {
								this.pc[this.fight_thread[ct].source].history.total_damage += total_dmg;
								this.party.history.total_damage += total_dmg;
								this.fight_out += total_dmg;
							} else {
								this.fight_inc += total_dmg;
							}
						}
						// next_bounce stacks successive numbers upward by 24; once it passes 288,
						// i.e. on the thirteenth step, it resets to 0.
						this.bounce_text(text_x, text_y - this.pc[target].battle.next_bounce, x_adj, clr, txt_i, this.e_dmg);
						this.pc[target].battle.last_bounce = this.thread_wait;
						float ts = 24f;
						this.pc[target].battle.next_bounce += ts;
						if (this.pc[target].battle.next_bounce > ts * 12f) {
							this.pc[target].battle.next_bounce = 0f;
						}
						// When the target drops, its duration is cleared and later active threads
						// with the same source and target lose their offsets, so
						// fight_action_loop_result will not snap the source's position for them.
						if (this.pc[this.fight_thread[ct].target].stat[8] < 1f) {
							this.pc[this.fight_thread[ct].target].battle.dur = 0f;
							for (int j = ct; j < MAX_THREAD; j++) {
								if (this.fight_thread[j].active) {
									if (this.fight_thread[j].target == this.fight_thread[ct].target) {
										if (this.fight_thread[j].source == this.fight_thread[ct].source) {
											this.fight_thread[j].offset_x = this.fight_thread[j].offset_y = 0f;
										}
									}
								}
							}
						}
					} else if (this.fight_thread[ct].damage_special > 0) {
						int txt_i = 0;
						int clr = 0;
						float x_adj = 0f;
						for (int k = 0; k < 10; k++) {
							this.e_dmg[k] = 0;
						}
						txt_i = 270 + this.fight_thread[ct].damage_special - 1;
						if (target < 4) {
							x_adj = -3f;
						} else {
							x_adj = 5f;
						}
						clr = this.NUMBER_RED;
						this.bounce_text(this.pc[target].battle.target.X + this.tile[this.pc[target].tile].rect.Width, this.pc[target].battle.target.Y - this.pc[target].battle.next_bounce, x_adj, clr, txt_i, this.e_dmg);
						this.pc[target].battle.last_bounce = this.thread_wait;
						float ts = Game1.FISH_TS;
						this.pc[target].battle.next_bounce += ts;
						if (this.pc[target].battle.next_bounce > ts * 12f) {
							this.pc[target].battle.next_bounce = 0f;
						}
					}
					// The healed counter grows even when the heal is not applied. The target's
					// stat[8] only changes if it is above zero or the thread resurrects; a
					// resurrect zeroes stat[8] first, so heal 50 leaves exactly 50.
					if (this.fight_thread[ct].heal > 0f) {
						this.fight_text[0].healed += (int)this.fight_thread[ct].heal;
						int txt_i = 0;
						int clr = 0;
						float x_adj = 0f;
						for (int k = 0; k < 10; k++) {
							this.e_dmg[k] = 0;
						}
						if (this.pc[target].stat[8] > 0f || this.fight_thread[ct].rez > 0) {
							if (this.fight_thread[ct].rez > 0) {
								this.pc[target].stat[8] = 0f;
							}
							this.pc[target].stat[8] += this.fight_thread[ct].heal;
							x_adj = 0f;
							this.e_dmg[0] = (int)this.fight_thread[ct].heal;
							clr = this.NUMBER_GREEN;
							if (this.fight_thread[ct].heal_special == 1) {
								txt_i = 279;
							}
							if (this.debug_test == 0 && this.fight_thread[ct].source >= 0 && this.fight_thread[ct].source < 4) {
								this.pc[this.fight_thread[ct].source].history.total_heal += (int)this.fight_thread[ct].heal;
								this.party.history.total_heal += (int)this.fight_thread[ct].heal;
							}
						}
						// The number is shown whether or not the heal applied; if it did not,
						// e_dmg stays all zero.
						this.bounce_text(this.pc[target].battle.target.X + this.tile[this.pc[target].tile].rect.Width, this.pc[target].battle.target.Y - this.pc[target].battle.next_bounce, x_adj, clr, txt_i, this.e_dmg);
						this.pc[target].battle.last_bounce = this.thread_wait;
						float ts = Game1.FISH_TS;
						this.pc[target].battle.next_bounce += ts;
						if (this.pc[target].battle.next_bounce > ts * 12f) {
							this.pc[target].battle.next_bounce = 0f;
						}
					}
					if (this.fight_thread[ct].mana > 0f) {
						int txt_i = 0;
						int clr = 0;
						float x_adj = 0f;
						for (int k = 0; k < 10; k++) {
							this.e_dmg[k] = 0;
						}
						// A resurrect also resets stat[9] to 0 before the mana is added.
						if (this.fight_thread[ct].rez > 0) {
							this.pc[target].stat[9] = 0f;
						}
						this.pc[target].stat[9] += this.fight_thread[ct].mana;
						x_adj = 0f;
						this.e_dmg[0] = (int)this.fight_thread[ct].mana;
						clr = this.NUMBER_BLUE;
						this.bounce_text(this.pc[target].battle.target.X + this.tile[this.pc[target].tile].rect.Width, this.pc[target].battle.target.Y - this.pc[target].battle.next_bounce, x_adj, clr, txt_i, this.e_dmg);
						this.pc[target].battle.last_bounce = this.thread_wait;
						float ts = Game1.FISH_TS;
						this.pc[target].battle.next_bounce += ts;
						if (this.pc[target].battle.next_bounce > ts * 12f) {
							this.pc[target].battle.next_bounce = 0f;
						}
					}
					if (this.fight_thread[ct].mana_loss > 0f) {
						int txt_i = 0;
						int clr = 0;
						float x_adj = 0f;
						for (int k = 0; k < 10; k++) {
							this.e_dmg[k] = 0;
						}
						// Mana loss floors stat[9] at 0 when it drops below 1, and shakes the
						// target 18 in the same side-based direction as damage.
						this.pc[target].stat[9] -= this.fight_thread[ct].mana_loss;
						if (this.pc[target].stat[9] < 1f) {
							this.pc[target].stat[9] = 0f;
						}
						x_adj = 0f;
						this.e_dmg[0] = (int)this.fight_thread[ct].mana_loss;
						clr = this.NUMBER_PURPLE;
						this.pc[target].battle.shaking = SHAKE_DUR;
						if (target < 4) {
							this.pc[target].battle.current.X -= 18f;
						} else {
							this.pc[target].battle.current.X += 18f;
						}
						this.pc[target].battle.shaking_x = this.pc[target].battle.shaking_y = 0f;
						this.bounce_text(this.pc[target].battle.target.X + this.tile[this.pc[target].tile].rect.Width, this.pc[target].battle.target.Y - this.pc[target].battle.next_bounce, x_adj, clr, txt_i, this.e_dmg);
						this.pc[target].battle.last_bounce = this.thread_wait;
						float ts = 24f;
						this.pc[target].battle.next_bounce += ts;
						if (this.pc[target].battle.next_bounce > ts * 12f) {
							this.pc[target].battle.next_bounce = 0f;
						}
					}
				}
			}
		}

		/// <summary>
		/// Runs after a thread has been applied: it refreshes stats, retires the thread and copies
		/// its wait_time into fight_waiting as the delay before the next one. Once the fight has
		/// ended, its text colour comes from end_fight or looting; while the fight goes on, any
		/// text is plain and check_fight_end runs.
		/// </summary>
		private void fight_action_loop_post(int ct, float timeDelta) {
			this.update_stats();
			this.fight_thread[ct].active = false;
			this.fight_waiting = this.fight_thread[ct].wait_time;
			if (this.fight_ended > 0) {
				// Text of one character or less is never shown.
				if (this.fight_thread[ct].text.Length > 1) {
					int clr = 0;
					if (this.fight_thread[ct].end_fight == 17) {
						clr = 3;
					} else if (this.fight_thread[ct].end_fight == 15) {
						clr = 1;
					} else if (this.fight_thread[ct].end_fight == 16) {
						clr = 5;
					} else if (this.fight_thread[ct].looting == 5) {
						clr = 1;
						this.que_sound(26);
					} else if (this.fight_thread[ct].looting == -10) {
						clr = 2;
						this.que_sound(27);
					} else if (this.fight_thread[ct].looting == 1) {
						clr = 6;
						this.que_sound(27);
					} else if (this.fight_thread[ct].looting == 2) {
						clr = 5;
					} else if (this.fight_thread[ct].looting == 3) {
						// Looting 3 builds the loot screen. The OK button is renamed Done and
						// moved to the bottom-right, and a Take All button takes the OK button's
						// former X. Loot slots are then laid out leftward from there.
						clr = 2;
						int loot_y = (int)(this.GAME_H - 10f - Game1.FISH_TS - this.tile[11].rect.Height / 2);
						Rectangle new_rect = new Rectangle((int)(this.GAME_W - this.tile[11].rect.Width - 10f - this.tile[11].rect.Width), loot_y, 0, 0);
						int ok_x = new_rect.X;
						int btn = this.find_button(BTN_FIGHT_OK, 0, 0, 0);
						if (btn >= 0) {
							this.button[btn].text = "Done";
							this.button[btn].tile[0] = 11;
							ok_x = this.button[btn].rect.X;
							this.button[btn].rect.X = new_rect.X;
							this.button[btn].rect.Y = new_rect.Y;
							loot_y = this.button[btn].rect.Y;
						}
						btn = this.add_button(102, -1, ref new_rect, false, 16, "Take All", 1, this.fight_win);
						// The window's selected button is saved before the new buttons are added
						// and put back afterwards.
						int selected = this.window[this.fight_win].selected_button;
						this.button[btn].rect.X = ok_x;
						// Slots start 68 left of the Take All position and step 68 further left
						// each. Laying out stops at the first loot entry with num at or below 0,
						// with at most 90 entries.
						new_rect.X -= 4;
						loot_y = (int)(this.GAME_H - 10f - 64f);
						int loot_x = new_rect.X -= 64;
						for (int i = 0; i < 90; i++) {
							if (this.fight.loot[i].num <= 0) {
								break;
							}
							new_rect = new Rectangle(loot_x, loot_y, 64, 64);
							btn = this.add_button(102, i, ref new_rect, false, 241, "", 1, this.fight_win);
							new_rect = new Rectangle(loot_x + 1, loot_y + 1, 62, 62);
							btn = this.item_button(ref this.fight.loot[i], 0, i, this.fight_win, 0, new_rect, 0);
							this.button[btn].clickable = false;
							loot_x -= 68;
						}
						new_rect = new Rectangle(10, (int)this.GAME_H - 10 - 64, 64, 64);
						btn = this.add_button(77, 0, ref new_rect, false, 241, "", 2, this.fight_win);
						this.button[btn].tile[1] = 847;
						this.button[btn].key_shortcut = 8;
						this.window[this.fight_win].selected_button = selected;
					}
					this.add_fight_text(clr, 0, this.fight_thread[ct].text);
				}
			} else if (this.fight_thread[ct].text.Length > 1) {
				this.add_fight_text(0, 0, this.fight_thread[ct].text);
			}
			if (this.fight_ended == 0) {
				this.check_fight_end();
			}
		}

		/// <summary>
		/// Runs when a thread starts. It enables the OK button for threads that wait for a press
		/// and copies a positive end_fight into fight_ended. It then sets music by end code 15, 16
		/// or 17 and queues the thread's own sound when it is not negative.
		/// </summary>
		private void fight_action_loop_process(int ct, float timeDelta) {
			if (this.fight_thread[ct].wait_press == 1) {
				int ok_btn = this.find_button(BTN_FIGHT_OK, 0, 0, 0);
				if (ok_btn >= 0) {
					this.button[ok_btn].disabled = false;
				}
			}
			if (this.fight_thread[ct].end_fight > 0) {
				this.fight_ended = this.fight_thread[ct].end_fight;
			}
			if (this.fight_thread[ct].end_fight == 15) {
				this.cur_music = 4;
			} else if (this.fight_thread[ct].end_fight == 16) {
				this.cur_music = -1;
				this.start_music = -2;
				this.que_sound(8);
				this.fight_thread[ct].wait_time = 2f;
				int i;
				for (i = 0; i < 4; i++) {
					this.pc[i].battle.action_ready = 0;
					if (this.pc[i].active == 1) {
						if (this.pc[i].stat[8] > 0f) {
							this.pc[i].battle.target.X = -100 - i * 50;
							this.pc[i].battle.target.Y = this.pc[i].battle.anchor.Y;
							this.pc[i].face = 1;
						}
					}
				}
				i = ct + 1;
				while (i < MAX_THREAD) {
					this.fight_thread[i].active = false;
					i++;
				}
			} else if (this.fight_thread[ct].end_fight == 17) {
				this.start_music = 5;
				this.cur_music = -1;
			}
			if (this.fight_thread[ct].sound >= 0) {
				this.que_sound(this.fight_thread[ct].sound);
			}
		}

		/// <summary>
		/// Expands the action chosen by pc ps into a run of threads inserted right after ct: a
		/// move-out thread with its sound, the action's own threads, then a move back to the anchor
		/// with action -1. It then applies ct's own target and offset fields to ps. Each queued
		/// thread is built in ft_use after a clear_fight_thread call and placed by
		/// insert_fight_thread, whose return value becomes the next insertion point.
		/// </summary>
		private void fight_action_loop_result(int ps, int ct, float timeDelta) {
			if (ct < 0 || ct >= MAX_THREAD) {
				return;
			}
			if (this.fight_thread[ct].action >= 0 && ps >= 0 && ps < this.pc.Length) {
				this.pc[ps].battle.action_ready = 0;
				this.pc[ps].battle.flashing = 0.3f;
				int i;
				// Every other active pc in slots 0-3 or 7-26 is sent back to its anchor, so only
				// the actor is out of place.
				for (i = 0; i < 27; i++) {
					if (this.pc[i].active == 1) {
						if (i < 4 || i >= 7) {
							if (i != ps) {
								this.pc[i].battle.target.X = this.pc[i].battle.anchor.X;
								this.pc[i].battle.target.Y = this.pc[i].battle.anchor.Y;
							}
						}
					}
				}
				this.next_thread = ct + 1;
				this.next_disp_pair++;
				this.clear_fight_thread();
				this.ft_use.will_trigger_disp_when_started = this.next_disp_pair;
				this.ft_use.target = (this.ft_use.source = ps);
				this.ft_use.wait_time = 0.25f;
				// For ps below 4, the move-out thread targets pc[0]'s anchor X plus 48.
				if (ps < 4) {
					this.ft_use.target_x = this.pc[0].battle.anchor.X + 48f;
					this.ft_use.sound = 14;
				} else {
					this.ft_use.sound = 13;
				}
				this.next_thread = this.insert_fight_thread(this.next_thread);
				this.next_disp_pair++;
				if (this.fight_thread[ct].action == 1) {
					this.fight_action_loop_a_atk(ps, ct, timeDelta);
				} else if (this.fight_thread[ct].action == 4) {
					this.clear_fight_thread();
					this.ft_use.text = this.pc[ps].name + " looks for an escape...";
					this.ft_use.source = this.fight_thread[ct].source;
					this.ft_use.wait_time = 1.5f;
					this.next_thread = this.insert_fight_thread(this.next_thread);
					// An escape succeeds on roughly 33 in 100 rolls, and only when the fight
					// allows running; success queues a thread with end_fight 16.
					if (this.random.Next() % 100 < 33 && this.fight.can_run) {
						this.clear_fight_thread();
						this.ft_use.text = this.pc[ps].name + " leads the party to safety!";
						this.ft_use.source = this.fight_thread[ct].source;
						this.ft_use.end_fight = 16;
						this.ft_use.wait_time = 0.5f;
						this.next_thread = this.insert_fight_thread(this.next_thread);
					} else {
						this.clear_fight_thread();
						if (this.fight.can_run) {
							this.ft_use.text = "The escape failed!";
						} else {
							this.ft_use.text = "But escape is impossible!";
						}
						this.ft_use.source = this.fight_thread[ct].source;
						this.ft_use.wait_time = 0.5f;
						this.next_thread = this.insert_fight_thread(this.next_thread);
					}
				} else if (this.fight_thread[ct].action == 3 || this.fight_thread[ct].action == 5 || this.fight_thread[ct].action == 2) {
					this.fight_action_loop_a_cast(ps, ct, timeDelta);
				}
				this.clear_fight_thread();
				this.ft_use.target = ps;
				this.ft_use.target_x = this.pc[ps].battle.anchor.X;
				this.ft_use.target_y = this.pc[ps].battle.anchor.Y;
				this.ft_use.wait_time = 0f;
				this.ft_use.action = -1;
				this.next_thread = this.insert_fight_thread(this.next_thread);
			}
			this.next_disp_pair++;
			if (ps >= 0 && ps < this.pc.Length) {
				// A value of -1 in target_x or target_y means leave that coordinate alone. A
				// nonzero offset snaps the current position to target plus offset instead of
				// letting it move there.
				if (this.fight_thread[ct].target_x != -1f) {
					this.pc[ps].battle.target.X = this.fight_thread[ct].target_x;
				}
				if (this.fight_thread[ct].target_y != -1f) {
					this.pc[ps].battle.target.Y = this.fight_thread[ct].target_y;
				}
				if (this.fight_thread[ct].offset_x != 0f) {
					this.pc[ps].battle.current.X = this.pc[ps].battle.target.X + this.fight_thread[ct].offset_x;
				}
				if (this.fight_thread[ct].offset_y != 0f) {
					this.pc[ps].battle.current.Y = this.pc[ps].battle.target.Y + this.fight_thread[ct].offset_y;
				}
			}
		}

	}
}
