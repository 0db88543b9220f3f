/*
 * Drives one module through enable and disable, then updates until its callback reports inactive.
 */
#:project ../src
using System;
using ModernUI.States;
using UnityEngine;

// Constructing it stores the instance in the singleton's static field.
new ContextModulesSystem();
Boolean active = false;
ContextModuleWaitForDisableBehaviour module = new ContextModuleWaitForDisableBehaviour(set => Console.WriteLine(active = set), () => false);
module.Enable();
module.Disable();
Time.unscaledDeltaTime = 0.1f;
while (active)
{
	module.Update();
}
