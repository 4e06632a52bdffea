/*
 * Builds the Survival scene, build index 3, before each test, drives the player, the kick collider
 * and the enemy copies with commands and direct messages, and checks printed lines, PlayerPrefs,
 * tags and which components are on. Enemies is read afresh each time, so an enemy drops out of it
 * once its tag turns Untagged.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class FightTests : Play {
	public FightTests() => Load(3);

	static GameObject[] Enemies => GameObject.FindGameObjectsWithTag("Enemy");

	[Fact]
	public void JoystickGoesToPlayerPrefsAndPlaysFootsteps() {
		Run("stick 0.5 -0.25");
		Assert.Equal(0.5f, PlayerPrefs.values["horizontal"]);
		Assert.Equal(-0.25f, PlayerPrefs.values["vertical"]);
		Assert.Contains("Player plays Foot Step Final\n", Printed);
		Assert.Equal(0.4f, Find("Player/KickCollider").GetComponent<AudioSource>().volume);
	}

	[Fact]
	public void StepsWaitOutTheDeadZoneAndNeverOverlap() {
		Run("stick 0.05 -0.05", "wait 1");
		// At 0.05 per axis no step plays in a second; at 0.5 just two play in 0.9 s, so steps do
		// not overlap.
		Assert.Equal(0, Count(" plays "));
		Run("stick 0 0.5", "wait 0.9");
		Assert.Equal(2, Count("Player/KickCollider plays Foot Step Final\n"));
	}

	[Fact]
	public void KickBoxOpensForAFifthOfASecondAndHurtsOneEnemyPerOpening() {
		var enemies = Enemies;
		var box = Find("KickCollider").GetComponent<BoxCollider>();
		Run("send KickCollider ActiveCollider", "wait 0.12");
		// In reverse order the second enemy is touched first; it turns Untagged while the first
		// keeps Enemy, so one opening hurts one enemy.
		foreach (var enemy in enemies.Reverse()) {
			box.gameObject.SendMessage("OnTriggerEnter", enemy.GetComponent<Collider>());
		}
		Assert.Equal(1, Count("damaged enemy"));
		Assert.Equal(new[] { "Enemy", "Untagged" }, enemies.Select(enemy => enemy.tag));
		Assert.True(box.enabled);
		// The box is still on after 0.12 s of waiting and off after 0.16 s.
		Run("wait 0.04");
		Assert.False(box.enabled);
	}

	[Fact]
	public void AHitKillsTheEnemyWhichIgnoresLaterHitsAndGoesAfterThreeSeconds() {
		var enemy = Enemies[0];
		var position = enemy.transform.position;
		Run("send Enemy(Clone) DamageCalculate 1");
		// Blood is expected three units above the enemy, and punch and pain at its position.
		Assert.Contains("Enemy(Clone) trigger hit\nEnemy(Clone) hitbool = False\nInstantiate punch(Clone) at " + position
			+ "\nInstantiate Blood(Clone) at " + (position + new Vector3(0, 3, 0)) + "\nInstantiate pain(Clone) at " + position
			+ "\nEnemy(Clone) dead = True\n", Printed);
		Assert.Equal("Untagged", enemy.tag);
		Assert.All(enemy.components.OfType<Collider>(), collider => Assert.False(collider.enabled));
		Assert.False(enemy.GetComponent<SetDes>().enabled);
		Assert.False(enemy.GetComponent<AIChecking>().enabled);
		Run("wait 0.44");
		Assert.DoesNotContain("hitbool = True", Printed);
		Run("wait 0.02");
		Assert.Contains("Enemy(Clone) hitbool = True\n", Printed);
		Assert.Equal("EnemyDeath", enemy.GetComponent<Animator>().runtimeAnimatorController.name);
		Run("send Enemy(Clone) DamageCalculate 1", "wait 2.5");
		Assert.Equal(1, Count("trigger hit"));
		Assert.Contains(enemy, Engine.objects);
		// The waits sum to 0.44 + 0.02 + 2.5 = 2.96 s with the enemy still present and to 3 s with
		// it gone; it leaves Engine.objects at the end of the frame that destroys it.
		Run("wait 0.04");
		Assert.DoesNotContain(enemy, Engine.objects);
	}

	[Fact]
	public void OnLevel31TheEnemyKeepsItsAIAndGoesTwoSecondsAfterTheHit() {
		Load(31);
		var enemy = Enemies[0];
		Run("send Enemy(Clone) DamageCalculate 1", "wait 1.9");
		Assert.True(enemy.GetComponent<AIChecking>().enabled);
		Assert.Contains(enemy, Engine.objects);
		// 1.9 + 0.1 = 2 s: the enemy is present before that and gone after.
		Run("wait 0.1");
		Assert.DoesNotContain(enemy, Engine.objects);
	}

	[Fact]
	public void TwoEnemiesStandAtTheSpawnPointsAndADeadOneIsReplaced() {
		var points = new[] { "Spawn1", "Spawn2", "Spawn3" }.Select(name => Find(name).transform.position);
		Assert.Equal(2, Enemies.Length);
		Assert.All(Enemies, enemy => Assert.Contains(enemy.transform.position, points));
		Run("send Enemy(Clone) DamageCalculate 1");
		// The dead enemy is Untagged and not counted, so two enemies again means a third copy was
		// made.
		Assert.Equal(2, Enemies.Length);
		Assert.Equal(3, Count("Instantiate Enemy(Clone)"));
	}

	[Fact]
	public void ThePlayerDiesWhenHealthDropsBelowOne() {
		var player = Find("Player");
		Assert.Null(Find("GameOverCamera"));
		Run("slider HealthSlider 0.5");
		Assert.NotNull(Find("GameOverCamera"));
		Assert.Null(Find("JoyStick"));
		Assert.False(player.GetComponent<ThirdPersonController>().enabled);
		Assert.False(player.GetComponent<CharacterController>().enabled);
		Assert.False(player.GetComponent<PunchButtonScript>().enabled);
		Assert.Equal("PlayerDeath", player.GetComponent<Animator>().runtimeAnimatorController.name);
		Assert.All(Enemies, enemy => Assert.False(enemy.GetComponent<SetDes>().enabled));
	}
}
