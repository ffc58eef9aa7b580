// Plays the Unity engine's part: builds the scene in code, then runs one frame per line of input.
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;
using UnityEngine.Events;

var crate = new GameObject("crate");
var spriteRend = crate.AddComponent<SpriteRenderer>();
var procedural = crate.AddComponent<ProceduralSprite>();
procedural.sprites = new[] { "wood", "metal", "stone" }.Select(name => new Sprite { name = name }).ToList();
// Parsing with the invariant culture keeps a dot as the decimal separator whatever the machine's
// locale.
procedural.setSprite(float.Parse(args[0], CultureInfo.InvariantCulture));
Console.WriteLine("sprite: " + spriteRend.sprite.name);

var wall = crate.AddComponent<ResourceRequirement>();
wall.resourceTypes = new[] { "wood", "stone" };
wall.resourceCount = new[] { 4, 2 };
Console.WriteLine("requirements: " + string.Join(", ", wall.GetRequirements()));

var play = new MenuItem { label = "Play", menuEvent = new UnityEvent() };
play.menuEvent.AddListener(() => Console.WriteLine("menu: " + play.label));
play.menuEvent.Invoke();

var player = new GameObject("player") { tag = "Player" };
var character = player.AddComponent<chartest>();
player.AddComponent<WeaponSwitch>();
character.equipment = new[] { "fist", "pistol", "rifle" }.Select(name => new GameObject(name).AddComponent<Equipment>()).ToArray();
// Slot 0 is the starting weapon, so every status line names some equipment from the first frame
// on.
character.currentEquip = character.equipment[0];

var enemy = new GameObject("enemy");
var enemyHealth = enemy.AddComponent<health>();
enemyHealth.currentHealth = 10;
var enemyCollider = enemy.AddComponent<Collider2D>();
enemy.transform.position = new Vector3(10, 0, 0);

// one bullet flies towards the enemy, the other away until its lifetime runs out
var bullets = new[] { 1, -1 }.Select(dir =>
{
    var bullet = new GameObject("bullet").AddComponent<ProjectilePistolBullet>();
    bullet.damage = 4;
    // Only x is set, so one bullet moves along +x and the other along -x.
    bullet.moveDir = new Vector2 { x = dir };
    return bullet;
}).ToArray();

var scene = new[] { player, enemy, bullets[0].gameObject, bullets[1].gameObject };
// Start goes to every object once, before any frame runs.
foreach (var obj in scene)
    obj.SendMessage("Start");
// Each input line counts as half a second.
Time.deltaTime = 0.5f;
for (string line; (line = Console.ReadLine()) != null;)
{
    // The line's characters are the keys pressed during this frame.
    Input.keysDown = line;
    foreach (var obj in scene.Where(o => !o.destroyed))
        obj.SendMessage("Update");
    // A bullet within one unit of the enemy at x=10 counts as a hit. Destroyed bullets are left
    // out, so a bullet hits at most once.
    foreach (var bullet in bullets.Where(b => !b.gameObject.destroyed && Math.Abs(b.transform.position.x - enemy.transform.position.x) < 1))
        bullet.gameObject.SendMessage("OnTriggerEnter2D", enemyCollider);
    var shots = bullets.Select(b => b.gameObject.destroyed ? "gone" : "x=" + b.transform.position.x);
    Console.WriteLine($"{character.currentEquip.gameObject.name}, bullets: {string.Join(" ", shots)}, enemy health: {enemyHealth.currentHealth}");
}
