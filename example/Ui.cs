// Part of the console host that plays the engine's part: the persistent objects and the NGUI root with every panel.
using System.Reflection;
using UnityEngine;
using A = ClickAction.ActionType;
using P = PanelType.Type;

/// <summary>
/// Builds the persistent objects and the whole NGUI tree once through Build, then switches screens
/// through Open, which writes UIController's static panel fields directly.
/// </summary>
public static class Ui
{
	/// <summary>
	/// Set by Build; Open and RefreshGems search below it, so they need Build to have run first.
	/// </summary>
	public static GameObject Root;
	/// <summary>
	/// Index i here is also spell action Spell1 + i in the scriptorium and the order of the HUD
	/// spell icons, so the two lists stay aligned only while this order holds.
	/// </summary>
	static readonly string[] gods = { "Zeus", "Poseidon", "Apollo", "Hephaestus", "Helios" };

	// Run inside Engine.Build: "__SaveLoad(Clone)" with the game's services, then the NGUI root.
	public static void Build()
	{
		GameObject save = Host.Make("__SaveLoad(Clone)");
		// Kept across scene loads, like the UI root below, so the services outlive level changes.
		UnityEngine.Object.DontDestroyOnLoad(save);
		save.AddComponent<ServiceData>();
		Fill(save.AddComponent<GUIStyles>());
		AudioManager am = save.AddComponent<AudioManager>();
		// Two separate sources are wired before Fill, which only touches Texture2D, Font and
		// AudioClip fields.
		am.audioSource = save.AddComponent<AudioSource>();
		am.music = save.AddComponent<AudioSource>();
		Fill(am);
		save.AddComponent<OptionsMenu>();
		save.AddComponent<LevelsCustomScript>();
		save.AddComponent<TwitterSNSListener>();
		save.AddComponent<AppInTopExample>();

		Root = Host.Make("UI Root");
		UnityEngine.Object.DontDestroyOnLoad(Root);
		Root.AddComponent<UIController>();
		Transform p;

		p = Panel(P.MainMenu);
		// Kept so that Continue's click list can call New's Click.
		ClickAction create = Button(p, "New", A.New).GetComponent<ClickAction>();
		// Continue has no branch of its own in ClickAction.OnClick: its click list plays New, which keeps a save.
		Button(p, "Continue", A.Continue).AddComponent<UIButton>().onClick.Add(create.Click);
		Button(p, "Settings", A.Settings);

		p = Panel(P.Settings);
		// The button name is the enum name, so A.Sound gives "Button - Sound" with sprite "Sound".
		foreach (A a in new[] { A.Sound, A.Music, A.Language, A.Reset, A.Share, A.FBInvite, A.MoreApps })
			Button(p, a.ToString(), a);
		// A button carries no UILabel itself, so Gems falls through to its child 0, the "Label"
		// that Button adds.
		Gems(Button(p, "Buy", A.Shop));
		Button(p, "Back", A.NewConfirmed);

		p = Panel(P.PopUpNewGame);
		Button(p, "ConfirmReset", A.ConfirmReset);
		Button(p, "ClosePrev", A.ClosePrev);

		p = Panel(P.Rate);
		foreach (A a in new[] { A.Rate, A.Later, A.Never })
			Button(p, a.ToString(), a);

		p = Panel(P.MapMenu);
		Gems(Button(p, "Buy", A.Shop));
		Button(p, "Talents", A.Talents);
		Button(p, "Scriptorium", A.Scriptorium);
		Host.Make("arrowTal", p);
		Host.Make("arrowScript", p);

		p = Panel(P.PopUpLevels);
		Label(p, "Desc", "", "level1");
		Transform pictures = Host.Make("Picture", p).transform;
		pictures.gameObject.AddComponent<LevelsImage>();
		// One sprite per map level, level1 to level31, under the LevelsImage object.
		for (int i = 1; i <= ServiceData.levelsCount; i++)
			Host.Make("level" + i, pictures).AddComponent<UISprite>().spriteName = "level" + i;
		Transform powers = Host.Make("PowerUps", p).transform;
		for (int i = 1; i <= 4; i++)
			Button(powers, "", A.PowerClick).name = i.ToString();
		Host.Make("arrow", p);
		Host.Make("arrowPlay", p);
		foreach (A a in new[] { A.Easy, A.Medium, A.Hard, A.Play, A.Close })
			Button(p, a.ToString(), a);

		p = Panel(P.BuyPowerUp);
		Label(p, "DescPower", "", "bonus1");
		// After the purchase click runs, RefreshGems makes every gem label show the new balance.
		Button(p, "PowerBuy", A.PowerBuy).AddComponent<UIButton>().onClick.Add(RefreshGems);
		Button(p, "ClosePrev", A.ClosePrev);

		p = Panel(P.PopUpTalents);
		Gems(Label(p, "Gems", "").gameObject);
		Transform tree = Host.Make("Talents", p).transform;
		UpdateTalents talents = tree.gameObject.AddComponent<UpdateTalents>();
		// Twenty talent objects named "1".."20", one per entry of ServiceData.talentsEffects, each
		// with a price label under a "Badge".
		for (int i = 1; i <= 20; i++)
		{
			GameObject t = Host.Make(i.ToString(), tree);
			t.AddComponent<TalentClick>();
			t.AddComponent<UISprite>().spriteName = i.ToString();
			Host.Box(t, Vector3.one);
			Label(Host.Make("Badge", t.transform).transform, "Price", "");
		}
		Button(p, "Close", A.Close);

		p = Panel(P.InfoTalent);
		Label(p, "Desc", "", "talent1");
		Button(p, "ClosePrev", A.ClosePrev);

		p = Panel(P.BuyTalent);
		Label(p, "Desc", "", "talent1");
		UIButton buy = Button(p, "BuyTalent", A.BuyTalent).AddComponent<UIButton>();
		// Adjust runs before RefreshGems because actions run in list order.
		buy.onClick.Add(talents.Adjust);
		buy.onClick.Add(RefreshGems);
		Button(p, "ClosePrev", A.ClosePrev);

		p = Panel(P.PopUpShop);
		for (int i = 1; i <= 5; i++)
			Button(p, "Shop" + i, A.Shop1 + i - 1);
		Button(p, "Close", A.Close);

		p = Panel(P.PopUpScript);
		Transform scrollsRoot = Host.Make("Scrolls", p).transform;
		GameObject[] scrolls = new GameObject[3];
		for (int i = 0; i < 3; i++)
			scrolls[i] = Label(scrollsRoot, "Scroll" + (i + 1), "Scroll " + (i + 1)).gameObject;
		foreach (bool left in new[] { true, false })
		{
			GameObject arrow = Host.Make(left ? "Button - Left" : "Button - Right", p);
			Host.Box(arrow, Vector3.one);
			ScriptArrow sa = arrow.AddComponent<ScriptArrow>();
			// Both arrows share one array, so they page through the same three scroll labels.
			sa.scrolls = scrolls;
			sa.left = left;
		}
		Transform godsRoot = Host.Make("Gods", p).transform;
		godsRoot.gameObject.AddComponent<UpdateSpells>();
		for (int i = 0; i < gods.Length; i++)
		{
			// No automatic label here, so the "Text" label added next becomes the god button's
			// child 0.
			GameObject god = Button(godsRoot, gods[i], A.Spell1 + i, false);
			god.AddComponent<UIButton>();
			UILabel text = Label(god.transform, "Text", gods[i] + "'s power");
			// The fade stays off until something enables the tween.
			text.gameObject.AddComponent<TweenAlpha>().enabled = false;
		}
		Button(p, "Close", A.Close);

		p = Panel(P.Tutorial);
		Label(p, "Tutorial", "", "tutor1");
		Host.Make("Hand", p).AddComponent<UISprite>().enabled = false;

		p = Panel(P.Tower);
		Label(p, "LabelTower", "", "pikemenzeus");
		Host.Make("SpriteTower", p).AddComponent<UISprite>();
		Button(p, "ClosePlay", A.ClosePlay);

		p = Panel(P.GameMenu);
		GameController gc = p.gameObject.AddComponent<GameController>();
		gc.gold = Label(p, "Gold", "0");
		gc.health = Label(p, "Lives", "0");
		gc.wave = Label(p, "Wave", "0/0");
		Button(p, "Pause", A.Pause);
		// Only x and y grow to 1.2; z stays at 1, because the tween's from value defaults to one.
		Button(p, "SpeedUp", A.SpeedUp).AddComponent<TweenScale>().to = new Vector3(1.2f, 1.2f, 1f);
		Transform spells = Host.Make("Spells", p).transform;
		SpellClick sc = spells.gameObject.AddComponent<SpellClick>();
		foreach (string god in gods)
		{
			GameObject icon = Host.Make("Spell - " + god, spells);
			icon.AddComponent<UISprite>().spriteName = god;
			Host.Box(icon, Vector3.one);
			icon.AddComponent<UIButton>().onClick.Add(sc.Click);
		}
		// The cooldown overlay starts with zero fill, so nothing is drawn.
		Host.Make("cooldown", p).AddComponent<UISprite>().fillAmount = 0;
		Host.Make("arrowStat", p);
		Host.Make("arrowSpell", p);

		p = Panel(P.Pause);
		Button(p, "Pause", A.Pause);
		Button(p, "ClosePlay", A.ClosePlay);
		Button(p, "Map", A.New);

		p = Panel(P.Win);
		Label(p, "Score", "+0").gameObject.AddComponent<ScoreAction>();
		Button(p, "Tweet", A.Tweet);
		Button(p, "FBShare", A.FBShare);
		Button(p, "Map", A.New);

		p = Panel(P.Lose);
		Button(p, "Map", A.New);

		// Added last, so the HUD has heard of a loaded level before the tutorial swaps in the tower panel.
		save.AddComponent<Tutorial>();
	}

	// A panel under the root, named "Panel - Type"; only the main menu is shown at start.
	static Transform Panel(P type)
	{
		GameObject go = Host.Make("Panel - " + type, Root.transform);
		go.AddComponent<PanelType>().type = type;
		// Every panel except the main menu starts inactive.
		go.SetActive(type == P.MainMenu);
		return go.transform;
	}

	// "Button - name": ClickAction, sprite, collider, and child 0 its label.
	static GameObject Button(Transform parent, string name, A action, bool label = true)
	{
		// An empty name gives "Button" rather than "Button - ".
		GameObject go = Host.Make(name == "" ? "Button" : "Button - " + name, parent);
		go.AddComponent<ClickAction>().action = action;
		go.AddComponent<UISprite>().spriteName = name;
		// The collider is what lets the object receive clicks.
		Host.Box(go, Vector3.one);
		if (label)
			Label(go.transform, "Label", name);
		return go;
	}

	static UILabel Label(Transform parent, string name, string text, string key = null)
	{
		UILabel label = Host.Make(name, parent).AddComponent<UILabel>();
		label.text = text;
		// With no key the text stays fixed. An empty key still adds UILocalize, but its Apply
		// returns at once.
		if (key != null)
			label.gameObject.AddComponent<UILocalize>().key = key;
		return label;
	}

	// A gem count: the label (the button's child 0, or the object itself) carries UpdateGem.
	static void Gems(GameObject go)
	{
		// For a button, this relies on Button having added the label as its first child. An object
		// with neither a label nor children throws here.
		UILabel label = go.GetComponent<UILabel>() ?? go.transform.GetChild(0).GetComponent<UILabel>();
		label.gameObject.AddComponent<UpdateGem>();
	}

	// Every null asset field (Texture2D, Font, AudioClip) gets a placeholder named after the field.
	static void Fill(MonoBehaviour mb)
	{
		foreach (FieldInfo f in mb.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
		{
			UnityEngine.Object asset = null;
			// The field types are compared exactly, so fields of derived or array types are
			// skipped.
			if (f.FieldType == typeof(Texture2D))
				asset = new Texture2D(1, 1);
			else if (f.FieldType == typeof(Font))
				asset = new Font();
			else if (f.FieldType == typeof(AudioClip))
				asset = new AudioClip();
			if (asset == null)
				continue;
			// The asset is named after the field, so a clip field called music yields a clip named
			// "music".
			asset.name = f.Name;
			f.SetValue(mb, asset);
		}
	}

	// The gem labels show the balance again after a purchase.
	static void RefreshGems()
	{
		// Passing true includes gem labels on panels that are currently hidden.
		foreach (UpdateGem g in Root.GetComponentsInChildren<UpdateGem>(true))
			g.Click();
	}

	// Closes every panel and opens type (hidden when show is false).
	public static void Open(P type, bool show = true)
	{
		// Only active panels are found, which is enough because the inactive ones are already off.
		foreach (PanelType panel in Root.GetComponentsInChildren<PanelType>())
			panel.gameObject.SetActive(false);
		UIController.previous = UIController.popUp = null;
		// GetPanel returns null for a type with no panel, and the next line would then throw.
		UIController.current = UIController.GetPanel(type);
		// With show false the panel becomes current but stays hidden, and every other panel is
		// already closed.
		UIController.current.gameObject.SetActive(show);
	}
}
