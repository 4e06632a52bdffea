// The editor's wiring of the build's scenes: the objects, their components and every field that a script reads,
// as the inspector would set them.
using UnityEngine;
using UnityEngine.UI;

public static class Scenes {
	public static void Register() {
		// Clearing first keeps a second Register from doubling the list; a scene's place here is
		// its build index, so LoadLevel(3) builds Survival and LoadLevel(5) builds Level5.
		Engine.scenes.Clear();
		Engine.scenes.Add(("MainMenu", Menu));
		Engine.scenes.Add(("LevelSelection", Selection));
		// No builder, so Engine.Load leaves build index 2 empty.
		Engine.scenes.Add(("Waepons", null));
		Engine.scenes.Add(("Survival", Fight));
		for (var level = 4; level <= 31; level++) {
			Engine.scenes.Add(("Level" + level, Fight));
		}
	}

	/// <summary>
	/// The position is local, so a child's world position is its parent's plus these numbers;
	/// without a parent the object is a root.
	/// </summary>
	static GameObject Place(string name, float x, float y, float z, GameObject parent = null) {
		var placed = new GameObject(name);
		placed.transform.parent = parent?.transform;
		placed.transform.localPosition = new Vector3(x, y, z);
		return placed;
	}

	static void Menu() {
		var menu = new GameObject("Menu");
		var main = menu.AddComponent<MyMainMenu>();
		main.playerAnim = Place("MenuPlayer", -2, 0, 0).AddComponent<Animator>();
		main.enemyAnim = Place("MenuEnemy", 2, 0, 0).AddComponent<Animator>();
		main.enemt = main.enemyAnim.transform;
		main.play = new GameObject("play");
		main.exit = new GameObject("exit");
		main.more = new GameObject("more");
		main.weapons = new GameObject("weapons");
		main.Exit_Dialog = new GameObject("Exit_Dialog");
		// Loading, SenLoad and the police panels start hidden, and so do the tiles under SenLoad,
		// so none can be found by name or run their scripts until something shows them.
		main.Loading = new GameObject("Loading") { activeSelf = false };
		var panel = main.SenLoad = new GameObject("SenLoad") { activeSelf = false };
		var image = Place("Image", 0, 300, 0, panel);
		var vsPolice = Place("VsPolice", -500, -1080, 0, panel);
		var rio = Place("Rio", 0, -1080, 0, panel);
		var survival = Place("Survival", 500, -1080, 0, panel);
		var tween = menu.AddComponent<LoadSenScript>();
		tween.image = image;
		tween.vsPol = vsPolice;
		tween.Rio = rio;
		tween.Sur = survival;
		// LoadSenScriptBack sits on the panel, not on Menu, so messages sent to Menu never reach
		// it, and Engine.Frame runs its Awake, Start and Update only while the panel is shown.
		var tweenBack = panel.AddComponent<LoadSenScriptBack>();
		tweenBack.image = image;
		tweenBack.vsPol = vsPolice;
		tweenBack.Rio = rio;
		tweenBack.Sur = survival;
		var saved = menu.AddComponent<PositionSaved>();
		saved.imagePositionG = image;
		saved.vsPolicePositionG = vsPolice;
		saved.vsMatePositionG = rio;
		saved.surPositionG = survival;
		var police = menu.AddComponent<LoadPoliceLevelScript>();
		var policeBack = menu.AddComponent<LoadPoliceLevelScriptBack>();
		police.vsPolice = policeBack.vsPolice = new GameObject("PolicePanel") { activeSelf = false };
		police.vsMates = policeBack.vsMate = new GameObject("MatesPanel") { activeSelf = false };
	}

	static void Selection() {
		new GameObject("LevelSelection").AddComponent<LevelSelection>().loading = new GameObject("loading") { activeSelf = false };
	}

	static void Fight() {
		var player = new GameObject("Player");
		player.AddComponent<Animator>();
		var input = player.AddComponent<InputManager>();
		input.audioSource = player.AddComponent<AudioSource>();
		// A .prefab of that name would give a GameObject, which 'as' turns into null, and so does
		// having no file at all; only a .wav gives a clip.
		input.footsteps = Resources.Load("Foot Step Final") as AudioClip;
		player.AddComponent<CharacterController>();
		player.AddComponent<ThirdPersonController>();
		player.AddComponent<PunchButtonScript>();
		var death = player.AddComponent<PlayerDeathAnim>();
		death.anim = new RuntimeAnimatorController { name = "PlayerDeath" };
		death.GameOverCamera = new GameObject("GameOverCamera");
		// The kick collider is a child one unit up and one unit ahead of the player, and its box
		// starts off.
		var kick = Place("KickCollider", 0, 1, 1, player).AddComponent<KickDamage>();
		kick.kickBox = kick.gameObject.AddComponent<BoxCollider>();
		kick.kickBox.enabled = false;
		kick.kickDamageVal = 1;
		new GameObject("HealthSlider") { tag = "HealthSlider" }.AddComponent<Slider>().value = 100;
		input.JoyStick = death.JoyStick = new GameObject("JoyStick");
		input.JoyStick.AddComponent<EasyJoystick>();
		var spawner = new GameObject("Spawner").AddComponent<InstantiateEnemy>();
		spawner.p1 = Place("Spawn1", -10, 0, 10).transform;
		spawner.p2 = Place("Spawn2", 0, 0, 15).transform;
		spawner.p3 = Place("Spawn3", 10, 0, 10).transform;
		// The enemy prefab is kept out of Engine.objects, so its scripts never run;
		// Object.Instantiate makes the copies named Enemy(Clone), whose components are shallow
		// copies that share blood and aniDeath.
		var enemy = spawner.Enemyprefb = Engine.Prefab("Enemy");
		enemy.tag = "Enemy";
		enemy.AddComponent<Animator>();
		enemy.AddComponent<CapsuleCollider>();
		enemy.AddComponent<CharacterController>();
		enemy.AddComponent<SetDes>();
		enemy.AddComponent<AIChecking>();
		var damage = enemy.AddComponent<DamageMe>();
		damage.blood = Engine.Prefab("Blood");
		damage.aniDeath = new RuntimeAnimatorController { name = "EnemyDeath" };
	}
}
