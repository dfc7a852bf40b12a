// A plain stand-in for Unity: only what GameManagerC and Program.cs call.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Texture
	{
	}

	public class Texture2D : Texture
	{
	}

	public class Transform
	{
	}

	public enum ScaleMode
	{
		StretchToFill
	}

	public struct Rect (float x, float y, float width, float height)
	{
		public float x = x, y = y, width = width, height = height;
	}

	public static class Screen
	{
		/// <summary>
		/// Fixed at 800 by 600 in this stub, whereas Unity reports the current screen size.
		/// </summary>
		public const int width = 800, height = 600;
	}

	public static class GUI
	{
		public static float clickX, clickY;

		static bool Draw (string what, Rect position)
		{
			Console.WriteLine ($"{what} at {position.x},{position.y}");
			// Draws nothing and counts a control as clicked when clickX and clickY fall in its
			// rectangle, left and top edges included, unlike Unity, which reads the mouse.
			return clickX >= position.x && clickX < position.x + position.width && clickY >= position.y && clickY < position.y + position.height;
		}

		public static void DrawTexture (Rect position, Texture image, ScaleMode scaleMode)
		{
			Draw ("Texture", position);
		}

		public static void Box (Rect position, string text)
		{
			Draw ("Box " + text, position);
		}

		public static bool Button (Rect position, Texture image)
		{
			return Draw ("Button", position);
		}

		public static bool Button (Rect position, string text)
		{
			return Draw ("Button " + text, position);
		}
	}

	public static class Application
	{
		static string[] scenes = { "MainMenu", "Desert", "Village", "Forest" };
		public static int loadedLevel;
		public static bool isLoadingLevel;

		public static string loadedLevelName => scenes[loadedLevel];

		public static void LoadLevel (int index)
		{
			loadedLevel = index;
			isLoadingLevel = true;
		}

		public static void LoadLevelAsync (string name)
		{
			LoadLevel (Array.IndexOf (scenes, name));
		}
	}

	public class GameObject
	{
		Transform own = new Transform ();
		public List<Transform> children = new List<Transform> ();

		public T[] GetComponentsInChildren<T> ()
		{
			return children.Prepend (own).Cast<T> ().ToArray ();
		}
	}

	public class MonoBehaviour
	{
		public GameObject gameObject = new GameObject ();

		public void SendMessage (string methodName)
		{
			// Calls only this object's own method, where Unity tries every script on the game
			// object.
			GetType ().GetMethod (methodName, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke (this, null);
		}
	}
}
