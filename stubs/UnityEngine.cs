// A plain stand-in for the Unity engine, which hosts the scripts of src/: not the engine, only what
// src/, the start and the tests call. No scene exists, so LoadLevel only records and logs its level.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class MonoBehaviour
	{
		const BindingFlags messageFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
		
		public static void print(object message)
		{
			Debug.Log(message);
		}
		
		public void StartCoroutine(string methodName)
		{
			Time.Resume((IEnumerator)GetType().GetMethod(methodName, messageFlags).Invoke(this, null));
		}
		
		// Calls this script's message (Start, OnMouseDown ...) by name, as the engine does; a script
		// without it is left alone.
		public void SendMessage(string methodName)
		{
			MethodInfo method = GetType().GetMethod(methodName, messageFlags);
			if(method != null)
			{
				method.Invoke(this, null);
			}
		}
	} //-- END OF CLASS 'MonoBehaviour' --//
	
	public static class Debug
	{
		public static void Log(object message)
		{
			Console.WriteLine(message);
		}
	}
	
	public static class Application
	{
		public static string loadedLevelName;
		
		public static void LoadLevel(string name)
		{
			loadedLevelName = name;
			Debug.Log("Loading level " + name);
		}
	}
	
	public class WaitForSeconds
	{
		public float seconds;
		
		public WaitForSeconds(float seconds)
		{
			this.seconds = seconds;
		}
	}
	
	/// <summary>
	/// The simulated clock: a coroutine waits in it until its WaitForSeconds has passed.
	/// </summary>
	public static class Time
	{
		static float now;
		static List<KeyValuePair<float, IEnumerator>> waiting = new List<KeyValuePair<float, IEnumerator>>();
		
		// Runs the coroutine up to its next yield, then keeps it until that wait ends.
		internal static void Resume(IEnumerator routine)
		{
			if(routine.MoveNext())
			{
				WaitForSeconds wait = routine.Current as WaitForSeconds;
				waiting.Add(new KeyValuePair<float, IEnumerator>(now + (wait != null ? wait.seconds : 0), routine));
			}
		}
		
		// Moves the clock on, resuming each coroutine whose wait ends on the way, earliest first.
		public static void Pass(float seconds)
		{
			float end = now + seconds;
			int next;
			do
			{
				next = -1;
				for(int i = 0; i < waiting.Count; i++)
				{
					if(waiting[i].Key <= end && (next < 0 || waiting[i].Key < waiting[next].Key))
					{
						next = i;
					}
				}
				if(next >= 0)
				{
					IEnumerator routine = waiting[next].Value;
					now = waiting[next].Key;
					waiting.RemoveAt(next);
					Resume(routine);
				}
			} while(next >= 0);
			now = end;
		}
	} //-- END OF CLASS 'Time' --//
}
