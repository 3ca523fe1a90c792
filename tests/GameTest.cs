using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Each test starts from a clean engine and empty PlayerPrefs, with the host's scenes registered.</summary>
public abstract class GameTest
{
	protected GameTest()
	{
		Engine.Reset();
		Scenes.Register();
	}

	protected static GameObject Obj(string name) => Engine.Live().First(g => g.name == name);

	protected static T Script<T>() where T : MonoBehaviour => Engine.Live().Select(g => g.GetComponent<T>()).First(c => c != null);

	protected static void Key(KeyCode key)
	{
		Input.Press(key);
		Engine.Step();
	}

	protected static bool Logged(string text) => Engine.Logs.Any(l => l.Contains(text));
}
