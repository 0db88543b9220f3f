/*
 * Tests the module's enable, delayed-disable and forced-disable paths. The module's state callback
 * and the console error stream both write into one log, so each test compares their combined,
 * ordered output after a chosen number of updates.
 */
using System;
using System.IO;
using ModernUI.States;
using Xunit;

public class ContextModuleWaitForDisableBehaviourTests
{
	StringWriter log = new();
	Boolean force;
	ContextModuleWaitForDisableBehaviour module;

	public ContextModuleWaitForDisableBehaviourTests()
	{
		new ContextModulesSystem().disableContextAfterTime = 2f;
		UnityEngine.Time.unscaledDeltaTime = 1f;
		Console.SetError(log);
		module = new(log.WriteLine, () => force);
	}

	/// <summary>
	/// Runs exactly the given number of updates, then checks the whole log since construction, not
	/// only the newest output.
	/// </summary>
	void Expect(String text, Int32 frames)
	{
		while (frames-- > 0)
		{
			module.Update();
		}
		Assert.Equal(text, log.ToString());
	}

	[Fact]
	public void EnableCancelsDelayedDisable()
	{
		module.Disable();
		module.Set(true);
		Expect("True\n", 2);
	}

	[Fact]
	public void DisableWaitsForDelayAndTraces()
	{
		module.debug = true;
		module.Set(false);
		module.Update();
		module.Disable();
		Assert.True(module.IsActive());
		Expect("True 2\nTrue 1\nFalse\nFalse 0\n", 2);
	}

	[Fact]
	public void ForceDisableIsImmediate()
	{
		module.debug = true;
		module.Disable();
		module.ForceDisable();
		force = true;
		module.Disable();
		Expect("False\nFalse\nFalse 2\n", 1);
	}
}
