/*
 * Delays switching something off: Disable starts a countdown from the ContextModulesSystem delay,
 * and Update, called each frame, runs it down before passing false to the setActive callback.
 * Enable and ForceDisable act at once and cancel any pending countdown.
 */
using System;
using UnityEngine;

namespace ModernUI.States
{
	public class ContextModuleWaitForDisableBehaviour
	{
		public Boolean debug = false;
		private Boolean waitingToDisable;
		private Single timer;
		private Action<Boolean> setActive;
		private Func<Boolean> shouldForceDisable;

		public ContextModuleWaitForDisableBehaviour(Action<Boolean> set, Func<Boolean> shouldForce)
		{
			this.setActive = set;
			this.shouldForceDisable = shouldForce;
		}

		public void Update()
		{
			if (debug) { Debug.LogError(string.Format("{0} {1}", waitingToDisable, timer)); }
			if (waitingToDisable)
			{
				// Unscaled time keeps the countdown running while the game's time scale is slowed
				// or zero.
				timer -= Time.unscaledDeltaTime;
				if (timer <= 0)
				{
					setActive(false);
					waitingToDisable = false;
				}
			}
		}

		public void Set(Boolean enable)
		{
			if (enable)
			{
				Enable();
			}
			else
			{
				Disable();
			}
		}

		public void Enable()
		{
			setActive(true);
			waitingToDisable = false;
		}

		public void Disable()
		{
			if (shouldForceDisable())
			{
				setActive(false);
				return;
			}

			// Repeated Disable calls keep the running countdown rather than restarting it.
			if (!waitingToDisable)
			{
				waitingToDisable = true;
				timer = MonoBehaviourSingleton<ContextModulesSystem>.get.disableContextAfterTime;
			}
		}

		public void ForceDisable()
		{
			setActive(false);
			waitingToDisable = false;
		}

		public Boolean IsActive()
		{
			// While a disable is pending, reports active until the timer reaches zero.
			return !waitingToDisable || timer > 0f;
		}
	}
}
