// Part of the console host that plays the engine's part: the main menu (33), the map (1) and the credits (34).
using UnityEngine;
using P = PanelType.Type;

public static class Menus
{
	// The map: a 40 x 20 picture whose top-left corner is the origin (MapGUI takes its position as
	// the left edge and keeps the camera between y = 6 - height and -6).
	public const float MapWidth = 40f, MapHeight = 20f;
	public static readonly string[] Ratings = { "lock", "normal", "bronze", "silver", "gold" };

	public static void Register()
	{
		Engine.Scenes[33] = MainMenu;
		Engine.Scenes[1] = Map;
		Engine.Scenes[34] = Credits;
	}

	static Camera MakeCamera(Vector3 position, bool orthographic)
	{
		GameObject go = Host.Make("Camera", position);
		go.tag = "MainCamera";
		Camera cam = go.AddComponent<Camera>();
		cam.orthographic = orthographic;
		cam.orthographicSize = 6f;
		return cam;
	}

	static void MainMenu()
	{
		// The menu scene shows the menu panel; nothing in the scripts reopens it when a map or a
		// level goes back here (MapGUI Escape, TargetLose2).
		Ui.Open(P.MainMenu);
		MakeCamera(new Vector3(0, 0, -10), false).gameObject.AddComponent<FlaotingCamera>();
		UITexture title = Host.Make("Title").AddComponent<UITexture>();
		title.width = 1024;
		title.height = 600;
		title.gameObject.AddComponent<SnapMainMenu>();
	}

	static void Map()
	{
		// Booted straight onto the map (or back from the credits): open what New would.
		if (UIController.current.type == P.MainMenu && UIController.current.gameObject.activeSelf)
			Ui.Open(P.MainMenu, false);
		if (UIController.current.type == P.MainMenu && ServiceData.tutorStep >= 15)
		{
			Ui.Open(P.MapMenu);
			if (!ClickAction.arrowScript)
				ClickAction.arrowScript = GameObject.Find("arrowScript");
			if (!ClickAction.arrowTal)
				ClickAction.arrowTal = GameObject.Find("arrowTal");
			ClickAction.arrowScript.SetActive(false);
			ClickAction.arrowTal.SetActive(false);
		}
		// Half a screen (8 units at size 6 and 4:3) right of the left edge: MapGUI measures the map from here.
		MakeCamera(new Vector3(8, -6, -10), true);
		GameObject map = Host.Make("Map");
		map.transform.localScale = new Vector3(MapWidth, MapHeight, 1);
		map.AddComponent<MeshRenderer>();
		// The collider covers the picture from the origin right and down, where the camera may go.
		BoxCollider box = Host.Box(map, new Vector3(1, 1, 0.1f));
		box.center = new Vector3(0.5f, -0.5f, 0);
		map.AddComponent<MapGUI>();
		Host.Make("arrow");
		// 31 markers on a winding road from the bottom right (where the camera starts) upwards.
		Transform levels = Host.Make("Levels").transform;
		for (int i = 0; i < ServiceData.levelsCount; i++)
		{
			int row = i / 8, col = row % 2 == 0 ? i % 8 : 7 - i % 8;
			Transform marker = Host.Make((i + 1).ToString(), new Vector3(MapWidth - 3 - col * 4.8f, -MapHeight + 3 + row * 4.6f, 0), levels).transform;
			foreach (string rating in Ratings)
			{
				GameObject go = Host.Make(rating, marker, 11);
				go.AddComponent<ClickAction>().action = ClickAction.ActionType.Levels;
				go.AddComponent<UISprite>().spriteName = rating;
				go.AddComponent<BoxCollider2D>().size = new Vector2(1.5f, 1.5f);
			}
		}
	}

	static void Credits()
	{
		Ui.Open(P.MainMenu, false);
		MakeCamera(new Vector3(0, 0, -10), false);
		Host.Make("Credits").AddComponent<global::Credits>();
	}
}
