using UnityEngine;

//specifies the behavior of a pistol bullet upon impact
//this script makes the object that was hit lose health
public class ProjectilePistolBullet : Projectile
{
    protected override void OnProjectileDestroy(Collider2D other)
    {
        // Objects without a health component are still hit, and the bullet is destroyed, but they
        // take no damage.
        health targetHealth = other.gameObject.GetComponent<health>();
        if (targetHealth != null)
        {
            targetHealth.losehealth(damage);
        }
    }
}
