/*
 * Drives the pedestal a unit stands on in a dungeon: it hosts the unit's model, plays move, turn,
 * hit and attack clips, and tweens the pedestal between positions. Each public Set* action starts
 * a coroutine wrapped in Routine, which counts running actions so callers can poll Busy before
 * issuing the next one. Move and shift share the Tween flag, which is set before a bsTweenMove
 * starts and is cleared by its completion callback. Overlapping knockbacks share knockBackNums and
 * ShaderKeywords so that the damage shader is applied once and removed only when the last
 * knockback ends. Awake must run first, because it adds the tween component and finds the
 * Animation components that every routine uses.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;

public sealed class dunUnitPedestal : dunUnitBase {
	/// <summary>
	/// NULL and MAX have no entry in state2anim, so passing them to GetLength throws
	/// KeyNotFoundException.
	/// </summary>
	public enum eSTATE {
		NULL,
		MOVE,
		TURN,
		RECV,
		ATTACK,

		MAX
	}

	#region property
	/// <summary>
	/// Holds the figure's shader keywords from before the damage flash; it is null whenever no
	/// knockback is running.
	/// </summary>
	private string[]		ShaderKeywords{ get; set; }
	private Animation	Animations	{ get; set; }
	/// <summary>
	/// Animation found under the "feet" child, toggled by SetFloat.
	/// </summary>
	private Animation	FloatAnimation	{ get; set; }
	private bool		Tween	{ get; set; }
	public	bool		Busy	{ get { return routineNums > 0; } }
	public	int			Shape	{ get; private set; }
	#endregion

	#region field
	/// <summary>
	/// Number of wrapped routines still running; Busy reports true while it is above zero.
	/// </summary>
	private int					routineNums;
	/// <summary>
	/// Number of knockbacks in progress at once, so only the first one swaps shaders and only the
	/// last one restores them.
	/// </summary>
	private int					knockBackNums;
	#endregion

	#region static field
	private static readonly Dictionary<eSTATE, string> state2anim = new Dictionary<eSTATE, string> {
															{ eSTATE.MOVE,		"apdx0000"	},
															{ eSTATE.TURN,		"apdx0001"	},
															{ eSTATE.RECV,		"apdx0005"	},
															{ eSTATE.ATTACK,	"apdx0011"	}
														};
	#endregion

	#region extern method
	/// <summary>
	/// Places the unit at the "locator_pos" child if there is one, otherwise 0.1 above the "model"
	/// child, then copies the model's rotation. Parenting comes last, and assigning
	/// Transform.parent keeps the world pose set above, so the unit then follows the model's
	/// animation.
	/// </summary>
	public void SetUnit(dunUnitBase unit) {
		unit.gameObject.transform.parent	= null;

		GameObject locator	= bsExtensionGameObject.FindInChildren(gameObject, "locator_pos");
		GameObject model	= bsExtensionGameObject.FindInChildren(gameObject, "model");
		if (locator != null) {
			unit.gameObject.transform.position	= locator.transform.position;
		} else {
			unit.gameObject.transform.position	= new Vector3(model.transform.position.x, model.transform.position.y+0.1f, model.transform.position.z);
		}
		unit.gameObject.transform.rotation	= model.transform.rotation;
		unit.gameObject.transform.parent	= model.transform;
	}
	public void SetShape(int shape) {
		Shape	= shape;
	}
	public void SetShaderKeywords(string[] keywords) {
		if (ShaderKeywords != null) {
			ShaderKeywords	= keywords;
		}
	}

	public float GetLength(eSTATE e) {
		AnimationState state	= Animations[state2anim[e]];
		return state.length;
	}
	/// <summary>
	/// Stopping also snaps the animated object back to local zero so that it does not stay at an
	/// offset.
	/// </summary>
	public void SetFloat(bool enable) {
		if (FloatAnimation == null) {
			return;
		}

		if (enable) {
			FloatAnimation.Play();
		} else {
			FloatAnimation.Stop();
			FloatAnimation.transform.localPosition	= Vector3.zero;
		}
	}
	/// <summary>
	/// skipScale shortens both the clip and the slide; delay holds back the start, and se is a
	/// sound id, or NONE for silence.
	/// </summary>
	public void SetMove(Vector3 pos, float skipScale, float delay, int se) {
		StartCoroutine(Routine(Routine_Move(pos, skipScale, delay, se)));
	}
	public void SetTurn(float speed) {
		StartCoroutine(Routine(Routine_Turn(speed)));
	}
	public void SetRecv(int effectId, dunUnitFigure figure, bool knockBack) {
		StartCoroutine(Routine(Routine_Recv(effectId, figure, knockBack)));
	}
	public void SetAttack() {
		StartCoroutine(Routine(Routine_Attack()));
	}
	public void SetShift(Vector3 pos) {
		StartCoroutine(Routine(Routine_Shift(pos)));
	}
	#endregion

	#region routine
	/// <summary>
	/// Forwards each yielded value, such as WaitForSeconds, to Unity unchanged, and keeps
	/// routineNums raised until the inner routine has run to its end.
	/// </summary>
	private IEnumerator Routine(IEnumerator routine) {
		++routineNums;
		while (routine.MoveNext()) {
			yield return routine.Current;
		}
		--routineNums;
	}
	private IEnumerator Routine_Move(Vector3 pos, float skipScale, float delay, int se) {
		if (delay > 0.0f) {
			yield return new WaitForSeconds(delay);
		}

		AnimationState	state	= Animations[state2anim[eSTATE.MOVE]];
		// Speed works out to 1/(1-skipScale): a skipScale of 0.5 plays the clip at double speed,
		// and any skipScale of 1 or more freezes it at speed 0.
		state.speed				= skipScale < 1.0f ? state.length / (state.length * (1.0f - skipScale)) : 0.0f;

		Animations.Rewind();
		Animations.Play(state2anim[eSTATE.MOVE]);

		// The slide is cut short by this fraction on top of skipScale. With a 1 s clip and a
		// skipScale of 0.5, the tween lasts 1-(1×0.8) = 0.2 s.
		float	skipbias	= 0.3f;

		Tween				= true;
		// Without a dunManager the move falls back to a linear ease, and the boss move sound
		// further down skips the camera jiggle.
		if (bsSingleton<dunManager>.Instance != null) {
			bsTweenMove		tm	= gameObject.GetComponent<bsTweenMove>();
			tm.Play(pos, state.length-(state.length*(skipScale+skipbias)), bsSingleton<dunManager>.Instance.Param.MoveEase, () => {
				Tween		= false;
			});
		} else {
			bsTweenMove		tm	= gameObject.GetComponent<bsTweenMove>();
			tm.Play(pos, state.length-(state.length*(skipScale+skipbias)), bsTween.EaseType.linear, () => {
				Tween		= false;
			});
		}

		if (se != Table.eSoundSETable.NONE) {
			if (skipScale < 1.0f) {
				// When any skipping applies, the sound waits 0.1 s after the tween starts.
				yield return new WaitForSeconds(0.1f);
			}
			bsSingleton<bsSoundManager>.Instance.SE.Play(se);

			if (se == Table.eSoundSETable.DUN_MOVE_BOSS && bsSingleton<dunManager>.Instance != null) {
				bsSingleton<dunManager>.Instance.CamCtrl.setJiggle(2.0f,0.3f);
			}
		}

		// Waits for the tween's completion callback, so Busy stays true until the pedestal has
		// arrived.
		while (Tween) {
			yield return null;
		}
	}
	private IEnumerator Routine_Turn(float speed) {
		AnimationState	state	= Animations[state2anim[eSTATE.TURN]];

		Animations.Play(state2anim[eSTATE.TURN]);
		// A speed of 2 finishes the wait in half the clip length.
		yield return new WaitForSeconds(state.length/speed);
	}
	private IEnumerator Routine_Recv(int effectId, dunUnitFigure figure, bool knockBack) {
		Table.MvTable_EffBattleTable.Param	param	= bsSingleton<gdTableHolder>.Instance.EffBattle.Item(effectId);
		bsEffectHandle						handle	= bsEffectFactory.GetProduct(effectId, this, figure);

		if (effectId == Table.eEffBattleTable.HIT_CRITICAL) {
			bsSingleton<bsSoundManager>.Instance.SE.Play(Table.eSoundSETable.HIT_CRITICAL2);
			bsSingleton<dunManager>.Instance.CamCtrl.setJiggle(5.0f,0.3f);
			// WaitForSeconds counts scaled time, so 0.5×0.01 = 0.005 scaled seconds lasts about
			// 0.5 real seconds of near freeze.
			Time.timeScale = 0.01f;
			yield return new WaitForSeconds(0.5f * Time.timeScale);
			Time.timeScale = 1.0f;
		} else if (effectId == Table.eEffBattleTable.STATUS_DEAD_BOSS) {
			bsSingleton<dunManager>.Instance.Bgm.Stop(0.005f);
			Debug.Log("BgmStop");

			if (bsSingleton<dunManager>.Instance.CamCtrl.IsNewCamera) {
				bsSingleton<dunManager>.Instance.CamCtrl.Type = dunCamCtrl.TYPE.ZOOM;
				bsSingleton<dunManager>.Instance.CamCtrl.Target = this.gameObject;
				bsSingleton<dunManager>.Instance.CamCtrl.Target2 = this.gameObject;
				bsSingleton<dunManager>.Instance.CamCtrl.Interporate = dunCamCtrl.INTERPORATE.NORMAL;
				bsSingleton<dunManager>.Instance.CamCtrl.Rotation = dunCamCtrl.ROTATION.SLOW;
				bsSingleton<dunManager>.Instance.CamCtrl.Angle = dunCamCtrl.ANGLE.LOW;
				bsSingleton<dunManager>.Instance.CamCtrl.Zoom = dunCamCtrl.ZOOM.LEVEL1;
			}

			Time.timeScale = 0.01f;
			// The same trick gives about 3 real seconds of slow motion while the camera zooms on
			// this pedestal.
			yield return new WaitForSeconds(3.0f * Time.timeScale);
			
			if (bsSingleton<dunManager>.Instance.CamCtrl.IsNewCamera) {
				bsSingleton<dunManager>.Instance.CamCtrl.Type = dunCamCtrl.TYPE.NORMAL;
				bsSingleton<dunManager>.Instance.CamCtrl.Target = bsSingleton<dunManager>.Instance.Holder.m_player.gameObject;
				bsSingleton<dunManager>.Instance.CamCtrl.Target2 = null;
				bsSingleton<dunManager>.Instance.CamCtrl.Interporate = dunCamCtrl.INTERPORATE.NORMAL;
				bsSingleton<dunManager>.Instance.CamCtrl.Rotation = dunCamCtrl.ROTATION.NONE;
				bsSingleton<dunManager>.Instance.CamCtrl.Angle = dunCamCtrl.ANGLE.NORMAL;
				bsSingleton<dunManager>.Instance.CamCtrl.Zoom = dunCamCtrl.ZOOM.NORMAL;
			}
			Time.timeScale = 1.0f;
			
			// Once the boss has died, the boss theme resumes only if the party list still holds
			// more than one boss entry; otherwise normal music plays.
			List<dunOpeParty>		boss	= bsSingleton<dunManager>.Instance.Holder.m_party.FindAll(e => {
																						return e.IsBoss;
																					});
			if (boss.Count > 1) {
				bsSingleton<dunManager>.Instance.Bgm.Play(dunSoundBGM.KIND.BOSS);
			} else {
				bsSingleton<dunManager>.Instance.Bgm.Play(dunSoundBGM.KIND.NORMAL);
			}
		}

		if (knockBack) {
			// Only the first of any overlapping knockbacks saves the keywords, and it takes them
			// from the first renderer that has a material. It then switches every renderer under
			// the figure to the damage keyword.
			if (knockBackNums <= 0) {
				Renderer[]		renders	= figure.GetComponentsInChildren<Renderer>(true);
				string[]		next	= new string[] { "PS_DAMAGE" };
				foreach (Renderer ren in renders) {
					if (ShaderKeywords == null) {
						ShaderKeywords	= ren.material.shaderKeywords;
					}
					ren.material.shaderKeywords	= next;
				}
			}

			++knockBackNums;

			AnimationState	state	= Animations[state2anim[eSTATE.RECV]];

			Animations.Rewind();
			Animations.Play(state2anim[eSTATE.RECV]);
			// The hit pose is held for half the RECV clip before the damage look can be undone.
			yield return new WaitForSeconds(state.length*0.5f);

			--knockBackNums;
			// The saved keywords go back on every renderer only when no other knockback is still
			// running, and the field is then cleared for the next round.
			if (knockBackNums <= 0) {
				Renderer[]		renders	= figure.GetComponentsInChildren<Renderer>(true);
				foreach (Renderer ren in renders) {
					ren.material.shaderKeywords	= ShaderKeywords;
				}

				ShaderKeywords			= null;
			}
		}

		// Only the three death effects fall through to the else branch; all other effects end
		// here.
		if (effectId != Table.eEffBattleTable.STATUS_DEAD_MEMBER && effectId != Table.eEffBattleTable.STATUS_DEAD_MONSTER && effectId != Table.eEffBattleTable.STATUS_DEAD_BOSS) {
		} else {
			figure.gameObject.SetActive(false);

			// Player figures keep the routine, and so Busy, alive for 2 seconds after vanishing,
			// while any other figure waits a single frame.
			if (figure.gameObject.GetComponent<dunOpePartyPlayer>()) {
				yield return new WaitForSeconds(2.0f);
			} else {
				yield return null;
			}
		}
	}
	private IEnumerator Routine_Attack() {
		if (Animations.isPlaying) {
			Animations.Rewind();
		}
		Animations.Play(state2anim[eSTATE.ATTACK]);

		GameObject				mdl		= bsExtensionGameObject.FindInChildren(gameObject, "model");
		GameObject				sdw		= bsExtensionGameObject.FindInChildren(gameObject, "shadow");
		AnimationState			state	= Animations[state2anim[eSTATE.ATTACK]];
		// Each frame the shadow follows the model's x and z, but not its height, until 80% of the
		// clip has played or the animation stops. It is then aligned once more.
		while (state.time < state.length*0.8f && Animations.isPlaying) {
			if (sdw	!= null) {
				sdw.transform.localPosition	= new Vector3(mdl.transform.localPosition.x, sdw.transform.localPosition.y, mdl.transform.localPosition.z);
			}
			yield return null;
		}

		if (sdw	!= null) {
			sdw.transform.localPosition	= new Vector3(mdl.transform.localPosition.x, sdw.transform.localPosition.y, mdl.transform.localPosition.z);
		}
	}
	private IEnumerator Routine_Shift(Vector3 pos) {
		Tween	= true;
		bsTweenMove	tm			= gameObject.GetComponent<bsTweenMove>();
		// A fixed, fast 0.1 s linear slide with no clip or sound.
		tm.Play(pos, 0.1f, bsTween.EaseType.linear, () => {
			Tween		= false;
		});
		while (Tween) {
			yield return null;
		}
	}
	#endregion

	private void Awake() {
		// Routine_Move and Routine_Shift fetch this tween component with GetComponent, so it must
		// exist before any move.
		gameObject.AddComponent<bsTweenMove>();
				
		Animations		= bsExtensionGameObject.FindInChildren(gameObject, "model").GetComponentInChildren<Animation>();
		FloatAnimation	= bsExtensionGameObject.FindInChildren(gameObject, "feet").GetComponentInChildren<Animation>();
	}
}
