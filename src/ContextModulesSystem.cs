/*
 * Singleton whose instance carries one public setting, disableContextAfterTime, defaulting to 0.5.
 */
using System;

namespace ModernUI.States
{
	public class ContextModulesSystem : MonoBehaviourSingleton<ContextModulesSystem>
	{
		public Single disableContextAfterTime = 0.5f;
	}
}
