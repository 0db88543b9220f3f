/*
 * Each construction of a subclass overwrites the static get, so the most recently constructed
 * instance wins.
 */
using UnityEngine;

public class MonoBehaviourSingleton<T> : MonoBehaviour where T : MonoBehaviourSingleton<T>
{
	public static T get;

	public MonoBehaviourSingleton()
	{
		get = (T)this;
	}
}
