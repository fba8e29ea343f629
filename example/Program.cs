using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The start: does the engine's part for the scripts of src/ and no more. It puts the ad objects and
/// one of each script in a scene, sends Awake, then Start, to each, taps the scripts named on the
/// command line in order, then lets 40 seconds of the clock pass.
/// </summary>
public class Program
{
	static void Main(string[] args)
	{
		List<MonoBehaviour> scene = new List<MonoBehaviour>();
		foreach(Type type in typeof(Select).Assembly.GetTypes())
		{
			if(type.IsSubclassOf(typeof(MonoBehaviour)))
			{
				scene.Add((MonoBehaviour)Activator.CreateInstance(type));
			}
		}
		foreach(string message in new string[] { "Awake", "Start" })
		{
			foreach(MonoBehaviour script in scene)
			{
				script.SendMessage(message);
			}
		}
		
		foreach(string name in args)
		{
			MonoBehaviour script = scene.Find(s => s.GetType().Name == name);
			if(script == null)
			{
				Console.WriteLine("No script named " + name);
				continue;
			}
			Console.WriteLine("Tap " + name);
			script.SendMessage("OnMouseDown");
		}
		
		Console.WriteLine("40 seconds pass");
		Time.Pass(40);
	} //-- END OF Main() --//
}
