/*
 * Adds a SpriteRenderer field to FlyingEnemy, which gets its Rigidbody2D and Speed from Actor.
 */
using UnityEngine;

public partial class FlyingEnemy : Actor
{
    SpriteRenderer SR;
}
