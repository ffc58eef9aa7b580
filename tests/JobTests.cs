using System;
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class JobTests
{
    static T Add<T>() where T : Component, new() => new GameObject("").AddComponent<T>();

    [Fact]
    public void NumberKeysSwitchWeapons()
    {
        var character = Add<chartest>();
        character.gameObject.AddComponent<WeaponSwitch>();
        // Nine slots, but only the first two are filled, so keys for empty slots can be tested.
        character.equipment = new Equipment[9];
        character.equipment[0] = character.currentEquip = Add<Equipment>();
        character.equipment[1] = Add<Equipment>();
        character.gameObject.SendMessage("Start");
        void Press(string key, int slot)
        {
            Input.keysDown = key;
            character.gameObject.SendMessage("Update");
            Assert.Same(character.equipment[slot], character.currentEquip);
        }

        Press("2", 1);
        // Switching away deactivates the previous weapon's object.
        Assert.False(character.equipment[0].gameObject.activeSelf);
        // Slot 4 is empty, so the current weapon stays.
        Press("5", 1);
        Press("0", 0);
        Press("2", 1);
        Press("1", 0);
    }

    [Fact]
    public void ProjectileFliesUntilItExpiresOrHitsSomethingButThePlayer()
    {
        var projectile = Add<Projectile>();
        projectile.moveDir = new Vector2 { y = 1 };
        projectile.moveSpeed = 2;
        Time.deltaTime = 0.5f;
        // moveSpeed 2 times deltaTime 0.5 moves the projectile 1 unit per update.
        projectile.gameObject.SendMessage("Update");
        Assert.Equal(1, projectile.transform.position.y);
        projectile.gameObject.SendMessage("Update");
        Assert.False(projectile.gameObject.destroyed);
        // The third update, after 1.5 seconds of flight, is the first one to destroy it.
        projectile.gameObject.SendMessage("Update");
        Assert.True(projectile.gameObject.destroyed);

        // a pistol bullet, so that the hit with no health is covered too
        var hit = Add<ProjectilePistolBullet>().gameObject;
        var player = Add<Collider2D>();
        player.gameObject.tag = "Player";
        // A Player-tagged collider must not destroy the projectile.
        hit.SendMessage("OnTriggerEnter2D", player);
        Assert.False(hit.destroyed);
        hit.SendMessage("OnTriggerEnter2D", Add<Collider2D>());
        Assert.True(hit.destroyed);
    }

    [Fact]
    public void PistolBulletTakesHealthFromWhatItHits()
    {
        var bullet = Add<ProjectilePistolBullet>();
        bullet.damage = 3;
        var enemy = Add<health>();
        enemy.currentHealth = 10;
        bullet.gameObject.SendMessage("OnTriggerEnter2D", enemy.gameObject.AddComponent<Collider2D>());
        // 10 health minus 3 damage leaves 7.
        Assert.Equal(7, enemy.currentHealth);
    }

    [Fact]
    public void SetSpritePicksTheMappedSprite()
    {
        var spriteRend = Add<SpriteRenderer>();
        var procedural = spriteRend.gameObject.AddComponent<ProceduralSprite>();
        procedural.sprites = new List<Sprite> { new(), new(), new(), new() };
        // With four sprites, 0.6 maps to index 2 (0.6 × 4 = 2.4).
        procedural.setSprite(0.6f);
        Assert.Same(procedural.sprites[2], spriteRend.sprite);
        procedural.sprites.RemoveRange(1, 3);
        // With one sprite, a value of 1 still gives index 0 and does not run past the end.
        procedural.setSprite(1);
        Assert.Same(procedural.sprites[0], spriteRend.sprite);
    }

    [Fact]
    public void GetRequirementsPairsEachTypeWithItsCount()
    {
        var requirement = Add<ResourceRequirement>();
        requirement.resourceTypes = new[] { "wood", "stone" };
        requirement.resourceCount = new[] { 4, 2 };
        Assert.Equal(new Dictionary<string, int> { ["wood"] = 4, ["stone"] = 2 }, requirement.GetRequirements());
        requirement.resourceTypes = new[] { "wood", "wood" };
        // A repeated resource type is expected to throw, not to merge or overwrite the counts.
        Assert.Throws<ArgumentException>(() => requirement.GetRequirements());
    }
}
