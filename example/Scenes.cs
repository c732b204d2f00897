/*
 * Builds each level's objects when Engine.Load calls Build through Engine.SceneBuilder. Each
 * builder creates the objects and wires components to one another: board squares, piece prefabs
 * kept as assets, spawn points, drag icons, buttons, labels, cameras and sliders. The helpers
 * Board, Piece and OffBoard are shared by the levels. The index of a piece in Pieces is its index
 * in the spawners' arrays, with 21 added for the second side. Components added here are only
 * queued, and they wake and start in the first frame after the load, so fields set after
 * AddComponent are in place before Start runs.
 */
using System;
using UnityEngine;

namespace Example
{
	/// <summary>Builds each scene's objects in code, as the engine's scene files would hold them.</summary>
	public static class Scenes
	{
		/// <summary>
		/// A level name with no case builds nothing, which leaves the loaded scene empty.
		/// </summary>
		public static void Build(string level)
		{
			switch (level)
			{
				case "Menu": Menu(); break;
				case "Ai": Ai(); break;
				case "Tutorial": Tutorial(); break;
				case "Main": MainScene(); break;
			}
		}

		/// <summary>
		/// Runner's click command finds the object by name and calls the onClick set here.
		/// </summary>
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

		/// <summary>The pieces in Transfer's order, with the badge name Spawner looks up for each.</summary>
		public static readonly string[] Pieces = { "Spy1", "Spy2", "Sergeant", "Private1", "Private2", "Private3", "Private4", "Private5", "Private6",
			"Major", "LTCol", "Flag", "Col", "Captain", "1StarGen", "2StarGen", "3StarGen", "4StarGen", "5StarGen", "2ndLieu", "1stLieu" };
		/// <summary>
		/// Badges follows the order of Pieces but spells some names differently, such as
		/// "LT.Colonel" for "LTCol". MainScene uses these as badge object and sprite names.
		/// </summary>
		static readonly string[] Badges = { "Spy1", "Spy2", "Sergeant", "Private1", "Private2", "Private3", "Private4", "Private5", "Private6",
			"Major", "LT.Colonel", "Flag", "Colonel", "Captain", "1StarGen", "2StarGen", "3StarGen", "4StarGen", "5StarGen", "2ndLieutenant", "1stLieutenant" };
		const float Step = 1.2f;

		/// <summary>
		/// Row goes along z and column along x, so row 2, column 3 gives (3.6, 0, 2.4).
		/// </summary>
		static Vector3 Square(int row, int column) { return new Vector3(column * Step, 0, row * Step); }

		/// <summary>Squares A1 to H9, 1.2 apart, so that only orthogonal neighbours are closer than 1.5.</summary>
		static GameObject[] Board(Action<GameObject> equip)
		{
			// Squares are stored at row * 9 + column, so C4 (row 2, column 3) is at index 21 and
			// F1 at 45.
			GameObject[] board = new GameObject[72];
			for (int row = 0; row < 8; row++)
				for (int column = 0; column < 9; column++)
				{
					GameObject square = new GameObject("ABCDEFGH"[row].ToString() + (column + 1));
					square.transform.position = Square(row, column);
					square.AddComponent<BoxCollider>();
					square.AddComponent<ExampleDragDropSurface>();
					// Rows A to C get the 1Prep tag before equip runs, so equip can add to or
					// override it.
					if (row < 3) square.tag = "1Prep";
					equip(square);
					board[row * 9 + column] = square;
				}
			return board;
		}

		/// <summary>A piece prefab, e.g. Player1_Spy1: an asset, kept out of the scene.</summary>
		static GameObject Piece(int player, int index)
		{
			// Engine.Asset stores the prefab under its name and keeps it out of the scene, for
			// example "Player2_Major".
			GameObject piece = Engine.Asset("Player" + player + "_" + Pieces[index]);
			piece.tag = "Player" + player;
			piece.AddComponent<BoxCollider>();
			// The halo starts off; the tap handlers turn it on to show the picked piece.
			piece.AddComponent<Halo>().enabled = false;
			piece.AddComponent<Animator>();
			return piece;
		}

		/// <summary>A spawn point off the board, on the player's side (below row A) or the other (above row H).</summary>
		static Transform OffBoard(string name, int player, int index)
		{
			GameObject spawn = new GameObject(name);
			// Spawn points run 11 to a row: x = (index % 11) * 1.2, and rows step away from the
			// board. For player 1, index 13 gives x 2.4 and z = -3 - 1 * 1.2 = -4.2; for player 2
			// it gives z 13.2.
			spawn.transform.position = new Vector3((index % 11) * Step, 0, player == 1 ? -3 - index / 11 * Step : 12 + index / 11 * Step);
			return spawn.transform;
		}

		static void Ai()
		{
			GameObject manager = new GameObject("GameManagerObj");
			manager.AddComponent<AI_GameManager>();
			AI_Function function = manager.AddComponent<AI_Function>();
			AI_Spawner spawner = manager.AddComponent<AI_Spawner>();
			manager.AddComponent<AI_Brain>();
			manager.AddComponent<AudioSource>();
			function.shootSound = new AudioClip("Shoot");
			spawner.Board = Board(square => square.AddComponent<AI_Transfer>());
			// The computer's pieces fill F1 to F8 and G1 to G8, as AI_Brain's opening assumes; its flag stands at the back.
			int[] computerSquares = { 45, 46, 47, 48, 49, 50, 51, 52, 54, 55, 56, 57, 58, 59, 60, 61, 63, 64, 65, 66, 67 };
			// Indices 0 to 20 are the player's pieces, spawned off the board; 21 to 41 are the
			// computer's, spawned directly on board squares.
			for (int i = 0; i < 21; i++)
			{
				spawner.PiecePrefab[i] = Piece(1, i);
				spawner.Spawn[i] = OffBoard("Spawn" + i, 1, i);
				spawner.PiecePrefab[21 + i] = Piece(2, i);
				// Pieces before Flag (index 11) take the first eleven squares, Flag takes the last
				// entry, 67 (H5), and later pieces shift down one. Index 12 takes entry 11, square
				// 57 (G4); index 20 takes entry 19, square 66 (H4).
				int square = computerSquares[i < 11 ? i : i == 11 ? 20 : i - 1];
				spawner.Spawn[21 + i] = new GameObject("Spawn" + (21 + i)).transform;
				spawner.Spawn[21 + i].position = spawner.Board[square].transform.position;
			}
			for (int i = 0; i < 42; i++)
			{
				// One slot per clone, named after the clone with "Out" appended. Slots are laid
				// out six across from x 14, so i = 13 lands at (15.2, 0, 2.4).
				GameObject slot = new GameObject(spawner.PiecePrefab[i].name + "(Clone)Out");
				slot.transform.position = new Vector3(14 + (i % 6) * Step, 0, (i / 6) * Step);
			}
			for (int i = 0; i < 21; i++)
				new GameObject(spawner.PiecePrefab[i].name + "Icon").AddComponent<AI_DragDrop>().prefab = spawner.PiecePrefab[i];
			function.WinTag = new GameObject("WinTag");
			Child("WinLabelAI", function.WinTag).AddComponent<UILabel>();
			// The label is a child, so deactivating WinTag also makes WinLabelAI inactive in the
			// hierarchy.
			function.WinTag.SetActive(false);
			GameObject camera = new GameObject("Camera");
			camera.transform.position = new Vector3(4.8f, 10, -4);
			camera.AddComponent<Camera>();
			AI_Camera aiCamera = camera.AddComponent<AI_Camera>();
			aiCamera.Cam = camera;
			// Runner's slide command sets the slider's value and then calls this onChange, which
			// moves the camera.
			new GameObject("Slider").AddComponent<UISlider>().onChange = aiCamera.SliderValue;
		}

		static void MainScene()
		{
			GameObject manager = new GameObject("GameManagerObj");
			GameManager game = manager.AddComponent<GameManager>();
			Spawner spawner = manager.AddComponent<Spawner>();
			manager.AddComponent<AudioSource>();
			// The NetworkView on the manager is registered with Network when it is added. The ones
			// on piece prefabs are not, since Engine.Added skips assets; those register on their
			// clones.
			manager.AddComponent<NetworkView>();
			game.Reload = new AudioClip("Reload");
			game.Walking = new AudioClip("Walking");
			game.Fire = new AudioClip("Fire");
			Board(square =>
			{
				square.AddComponent<Transfer>();
				square.AddComponent<NetworkView>();
				// Rows F to H become the second side's preparation rows. Rows H and A get win-flag
				// components for players 1 and 2 respectively.
				if (square.name[0] >= 'F') square.tag = "2Prep";
				if (square.name[0] == 'H') square.AddComponent<WinFlag1>();
				if (square.name[0] == 'A') square.AddComponent<WinFlag2>();
			});
			game.GridPick = new GameObject("GridPick");
			game.GridPick2 = new GameObject("GridPick2");
			for (int player = 1; player <= 2; player++)
				for (int i = 0; i < 21; i++)
				{
					GameObject piece = Piece(player, i);
					piece.AddComponent<NetworkView>();
					// Player 2's badges get "_2" appended, so index 10 of player 2 is
					// "LT.Colonel_2".
					string badge = Badges[i] + (player == 2 ? "_2" : "");
					// Given a parent, the badge becomes a child of the piece prefab and is not
					// stored as a separate asset, so it is cloned together with the piece.
					Engine.Asset(badge, piece).AddComponent<UISprite>().spriteName = badge;
					// For example, player 2's Major (i = 9) gets index 30. This is the range
					// PiecePick and Spawner expect: 0 to 20 for player 1 and 21 to 41 for player
					// 2.
					int index = (player - 1) * 21 + i;
					piece.AddComponent<PiecePick>().Index = index;
					spawner.PiecePrefab[index] = piece;
					spawner.Spawn[index] = OffBoard("Spawn" + index, player, i);
					// Icons sit under GridPick or GridPick2, so deactivating those parents below
					// hides each side's icons at once.
					GameObject item = Child(piece.name + "Icon", player == 1 ? game.GridPick : game.GridPick2);
					if (player == 1) item.AddComponent<ExampleDragDropItem>().prefab = piece;
					else item.AddComponent<DragDropItem2>().prefab = piece;
				}
			game.GridPick.SetActive(false);
			game.GridPick2.SetActive(false);
			game.Button1 = Button("Button1", game.Ready1);
			game.Button2 = Button("Button2", game.Ready2);
			game.BackMenu = Button("BackMenu", game.BacktoMenu2);
			// These buttons are not stored on GameManager; Runner reaches them through
			// GameObject.Find by name.
			Button("BacktoMenu", game.BacktoMenu);
			Button("ShowTutorial", game.ShowTutorial);
			Button("ActivePop", game.ActivePop);
			game.TutorialMenu = new GameObject("TutorialMenu");
			// CloseTutorial is a child of TutorialMenu, so it stays inactive until the menu is
			// shown.
			Button("CloseTutorial", game.CloseTutorial, game.TutorialMenu);
			game.TutorialMenu.SetActive(false);
			new GameObject("TurnLabel").AddComponent<UILabel>();
			game.Pop = new GameObject("Pop");
			game.Pop.AddComponent<UIScaleAnimation>();
			Child("WinLabel", game.Pop).AddComponent<UILabel>();
			Connect connect = new GameObject("ConnectObj").AddComponent<Connect>();
			connect.Cam1 = MainCamera("Cam1", new Vector3(4.8f, 10, -4));
			// Cam1 faces the board from player 1's side. Cam2 is placed beyond row H, which lies
			// at z 8.4.
			connect.Cam2 = MainCamera("Cam2", new Vector3(4.8f, 10, 12.4f));
			// E5 exists only because Board ran earlier in this method, so this line must stay
			// after that call.
			connect.Cam1.gameObject.AddComponent<SmoothLookAt>().target = GameObject.Find("E5").transform;
			spawner.SliderCam1 = CameraSlider("SliderCam1", connect.Cam1);
			// Each camera slider starts inactive; Spawner holds references to them.
			spawner.SliderCam2 = CameraSlider("SliderCam2", connect.Cam2);
		}

		static Camera MainCamera(string name, Vector3 position)
		{
			GameObject camera = new GameObject(name);
			camera.transform.position = position;
			camera.AddComponent<UICamera>();
			return camera.AddComponent<Camera>();
		}

		static GameObject CameraSlider(string name, Camera camera)
		{
			GameObject slider = new GameObject(name);
			// AI_Camera is reused so that the slider can move the camera passed in.
			AI_Camera moves = slider.AddComponent<AI_Camera>();
			moves.Cam = camera.gameObject;
			slider.AddComponent<UISlider>().onChange = moves.SliderValue;
			slider.SetActive(false);
			return slider;
		}

		static void Tutorial()
		{
			Board(square => square.AddComponent<Tut_Transfer>());
			AI_Spawner spawner = new GameObject("Spawner").AddComponent<AI_Spawner>();
			// The default 42-entry arrays are replaced with 21 entries before Start runs, so only
			// the player's pieces are spawned.
			spawner.PiecePrefab = new GameObject[21];
			spawner.Spawn = new Transform[21];
			for (int i = 0; i < 21; i++)
			{
				spawner.PiecePrefab[i] = Piece(1, i);
				spawner.Spawn[i] = OffBoard("Spawn" + i, 1, i);
				new GameObject(spawner.PiecePrefab[i].name + "Icon").AddComponent<Tut_DragDrop>().prefab = spawner.PiecePrefab[i];
			}
		}

		static void Menu()
		{
			// Each menu button calls the Menu method of the same name.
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
