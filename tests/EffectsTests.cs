using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class EffectsTests : Fresh
{
	// An effect behaviour that records the speed rate passed down to it.
	class SpeedProbe : NcEffectBehaviour
	{
		public float rate = 1;

		public override void OnUpdateEffectSpeed(float fSpeedRate, bool bRuntime)
		{
			rate = fSpeedRate;
		}
	}

	void Level(int scene)
	{
		Save("tutorStep", 21);
		Boot(scene);
	}

	static Vector2 Offset(GameObject go)
	{
		return go.renderer.material.GetTextureOffset("_MainTex");
	}

	static GuiCall Gui(string start)
	{
		return Engine.Gui.Single(g => g.Kind == "Label" && g.Text.StartsWith(start));
	}

	[Fact]
	public void LevelDragPansAlongTheGroundAndClearsTheSelection()
	{
		Level(2);
		Run("tap 220 557", "wait 0.5", "tap 245 653", "wait 0.5", "tap 245 538", "wait 0.5");
		Assert.NotNull(SelectionData2.selected);
		Vector3 start = Camera.main.transform.position;
		Assert.Equal(27.2f, start.z, 1);
		// mid-drag: a move of up to a tenth of the screen keeps the selection, a longer one clears it
		Engine.MouseDown(600, 400);
		Engine.Step();
		Engine.MouseMove(550, 400);
		Engine.Step();
		Assert.NotNull(SelectionData2.selected);
		Engine.MouseMove(300, 400);
		Engine.Step();
		Assert.Null(SelectionData2.selected);
		Engine.MouseUp(300, 400);
		Engine.Step();
		Vector3 moved = Camera.main.transform.position;
		// 300 px at 768 px per 40 units
		Assert.Equal(start.z + 15.6f, moved.z, 0);
		Assert.Equal(start.x, moved.x);
		Assert.Equal(start.y, moved.y);
		Run("drag 600 400 100 400");
		Assert.Equal(52.8f, Camera.main.transform.position.z, 1);
		Run("drag 100 400 900 400", "drag 100 400 900 400");
		Assert.Equal(27.2f, Camera.main.transform.position.z, 1);
	}

	[Fact]
	public void ScrollWheelZoomsBetween15And30()
	{
		Level(2);
		Run("scroll 1");
		Assert.Equal(19f, Camera.main.orthographicSize, 3);
		for (int i = 0; i < 10; i++)
			Run("scroll 1");
		Assert.InRange(Camera.main.orthographicSize, 14f, 15.001f);
		for (int i = 0; i < 20; i++)
			Run("scroll -1");
		Assert.InRange(Camera.main.orthographicSize, 29.999f, 31f);
	}

	[Fact]
	public void MenuCameraDriftsAndTitleKeepsItsProportions()
	{
		Boot();
		Vector3 start = Camera.main.transform.position;
		Run("wait 5");
		Vector3 now = Camera.main.transform.position;
		Assert.NotEqual(start, now);
		Assert.Equal(start.z, now.z);
		Assert.InRange(now.x, -0.21f, 0.21f);
		Assert.InRange(now.y, -0.21f, 0.21f);
		// once past the square the drift is drawn again every frame; it stays near it
		Camera.main.transform.position = new Vector3(0.3f, 0.3f, -10);
		Run("wait 10");
		Assert.InRange(Camera.main.transform.position.x, 0.1f, 0.5f);
		UITexture title = Find("Title").GetComponent<UITexture>();
		Assert.Equal(300, title.height);
		title.gameObject.SetActive(false);
		title.gameObject.SetActive(true);
		Assert.Equal(300, title.height);
	}

	[Fact]
	public void CreditsFadeAndToMapLoadsTheMap()
	{
		Save("tutorStep", 21);
		Boot(34);
		Run("wait 1");
		float early = Gui("Publisher").Color.a;
		Run("wait 10");
		float staff = Gui("Publisher").Color.a;
		Assert.True(staff > early && staff < 1);
		Assert.Equal(1 - staff, Gui("You've freed Greece").Color.a, 4);
		Run("tap 840 70");
		Assert.Equal(1, Application.loadedLevel);
	}

	[Fact]
	public void SpriteSheetsStepTheirFrames()
	{
		Level(9);
		Run("click Button - ClosePlay", "wait 22");
		GameObject water = Find("Water");
		GameObject walker = Engine.Objects.First(go => go.name == "Kentavr2(Clone)" && go.activeInHierarchy);
		GameObject flyer = Engine.Objects.First(go => go.name == "Harpy(Clone)" && go.activeInHierarchy);
		var seen = new Dictionary<GameObject, HashSet<Vector2>> { { water, new HashSet<Vector2>() }, { walker, new HashSet<Vector2>() }, { flyer, new HashSet<Vector2>() } };
		for (int i = 0; i < 30; i++)
		{
			Run("wait 0.0333");
			foreach (var p in seen)
				p.Value.Add(Offset(p.Key));
		}
		// water: 10 columns at 10 frames a second on the sixth of eight rows
		Assert.Equal(10, seen[water].Count);
		Assert.All(seen[water], o => Assert.Equal(0.625f, o.y));
		// walkers: 13 columns counted down from 12 to 1, frame 0 never shown
		Assert.Equal(12, seen[walker].Select(o => o.x).Distinct().Count());
		Assert.DoesNotContain(seen[walker], o => o.x == 0);
		Assert.Equal(13, seen[flyer].Select(o => o.x).Distinct().Count());
	}

	[Fact]
	public void ChangeMatLaysAHighlightOnAndTakesItOff()
	{
		Level(2);
		Material highlight = new Material(Shader.Find("Diffuse"));
		MeshRenderer target = Find("Target").GetComponent<MeshRenderer>();
		Material original = target.material;
		ChangeMat2 cm = target.GetComponent<ChangeMat2>();
		cm.ChangeBack(highlight);
		Assert.Same(highlight, target.materials.Single());
		cm.ChangeMat();
		Assert.Same(original, target.materials.Single());
		// a parent set to change its children passes both calls to them and keeps its own material
		GameObject parent = new GameObject("Parent");
		parent.AddComponent<MeshRenderer>().material = original;
		ChangeMat2 pcm = parent.AddComponent<ChangeMat2>();
		pcm.changechildren = true;
		GameObject child = new GameObject("Child");
		child.transform.parent = parent.transform;
		MeshRenderer childRenderer = child.AddComponent<MeshRenderer>();
		childRenderer.materials = new[] { original, original };
		child.AddComponent<ChangeMat2>();
		Engine.Step();
		pcm.ChangeBack(highlight);
		Assert.Equal(new[] { highlight, highlight }, childRenderer.materials);
		Assert.Same(original, parent.renderer.material);
		pcm.ChangeMat();
		Assert.Equal(new[] { original, original }, childRenderer.materials);
	}

	[Fact]
	public void DetachObjectFollowsActivationAndSpeedAndDontActiveRemovesItself()
	{
		Boot();
		GameObject effect = new GameObject("Effect");
		GameObject link = new GameObject("Link");
		SpeedProbe probe = link.AddComponent<SpeedProbe>();
		NcDetachObject.Create(effect, link);
		GameObject gone = new GameObject("Gone");
		gone.AddComponent<NcDontActive>();
		Engine.Step();
		Assert.False(gone);
		NsEffectManager.SetActiveRecursively(effect, false);
		Assert.False(link.activeSelf);
		NsEffectManager.SetActiveRecursively(effect, true);
		Assert.True(link.activeSelf);
		NsEffectManager.AdjustSpeedRuntime(effect, 2.5f);
		Assert.Equal(2.5f, probe.rate);
		// a speed set outside runtime stays with the effect itself
		effect.GetComponent<NcDetachObject>().OnUpdateEffectSpeed(4f, false);
		Assert.Equal(2.5f, probe.rate);
	}

	[Fact]
	public void LevelPropsPlaceTowerPlacesAndMarkTheGrid()
	{
		Level(2);
		List<Vector3> places = Engine.Objects.Where(go => go.name == "TowerPlace(Clone)").Select(go => go.transform.position).ToList();
		Assert.Equal(new[] { new Vector3(-100, 0, 20), new Vector3(-100, 0, 24) }, places);
		GridGenerator2 grid = Find("Grid").GetComponent<GridGenerator2>();
		// the road marker covers x -103..-97, z 2..8 of the 5 x 5 grid from (-104, 0, 1) spaced 2
		List<Vector3> open = grid.Grid.grid.Where(p => p.open).Select(p => p.vector).ToList();
		Assert.Equal(9, open.Count);
		Assert.All(open, v => Assert.True(v.x > -103 && v.x < -97 && v.z > 2 && v.z < 8));
		Assert.Equal(new Vector3(-104, -5, 1), Find("gridPlane(Clone)").transform.position);
		grid.UpGrid(12);
		Assert.Equal(new Vector3(-100, 0.6f, 5), Find("gridPlane(Clone)").transform.position);
	}

	[Fact]
	public void TrackerStartsAndQuittingLogsTheAnalytics()
	{
		Boot();
		Assert.Contains("AppInTopTracker.Initialize(\"cid\", True, Warning)", Engine.Log);
		Run("wait 2", "quit");
		List<string> events = Engine.Log.Where(l => l.StartsWith("GoogleAnalytics.LogEvent")).ToList();
		Assert.Equal(2, events.Count);
		Assert.Equal("GoogleAnalytics.LogEvent(\"Screen\", \"Quit\", \"33\")", events[0]);
		Assert.StartsWith("GoogleAnalytics.LogEvent(\"Seconds\", \"Time Spend\", \"2", events[1]);
	}
}
