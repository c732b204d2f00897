using System;
using UnityEngine;

namespace Example
{
	/// <summary>Builds each scene's objects in code, as the engine's scene files would hold them.</summary>
	public static partial class Scenes
	{
		public static void Build(string level)
		{
			switch (level)
			{
				case "Menu": Menu(); break;
			}
		}

		static GameObject Button(string name, Action onClick, GameObject parent = null)
		{
			GameObject button = Child(name, parent);
			button.AddComponent<UIButton>().onClick = onClick;
			return button;
		}

		static GameObject Child(string name, GameObject parent)
		{
			GameObject o = new GameObject(name);
			if (parent != null) o.transform.parent = parent.transform;
			return o;
		}

		static void Menu()
		{
			Menu menu = new GameObject("MenuObj").AddComponent<Menu>();
			Button("GoTutorial", menu.GoTutorial);
			Button("GoBluetooth", menu.GoBluetooth);
			Button("AppExit", menu.AppExit);
			Button("AIEnter", menu.AIEnter);
			Button("Credits", menu.Credits);
			Button("Ads", menu.Ads);
		}
	}
}
