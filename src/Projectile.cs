using UnityEngine;

//This class defines the behavior of a movement projectile and is inherited by all other types of projectiles

public class Projectile : MonoBehaviour
{
    public int damage;
    public float lifeTime = 1.0f;
    public float moveSpeed = 10.0f;

    //direction to move in
    public Vector2 moveDir;

    //move projectile at a certain speed towards the last calculated direction and destroy it after a certain amount of time
    private void Update()
    {
        // moveDir is not normalized here, so its length scales the actual speed.
        transform.position += new Vector3(moveDir.x, moveDir.y, 0) * moveSpeed * Time.deltaTime;
        
        // Counts down once per frame; the object is removed on the first frame the time drops
        // below zero.
        lifeTime -= Time.deltaTime;
        if (lifeTime < 0)
        {
            Destroy(gameObject);
        }
    }

    //when the projectile hits something
    void OnTriggerEnter2D(Collider2D other)
    {
        //projectile versus player character
        //this check is used to avoid the projectiles from destroying themselves after getting shot
        if (other.gameObject.tag != "Player")
        {
            // The hook runs first, while the hit collider is still available. Destroy takes effect
            // only at the end of the frame.
            OnProjectileDestroy(other);
            Destroy(gameObject);
        }        
    }

    //empty method to be overridden on a case by case basis
    protected virtual void OnProjectileDestroy(Collider2D other)
    {

    }
}
