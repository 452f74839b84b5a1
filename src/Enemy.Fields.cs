/*
 * Adds a SpriteRenderer field to Enemy, which gets its Rigidbody2D and Speed from Actor.
 */
using UnityEngine;

public partial class Enemy : Actor
{
    SpriteRenderer SR;
}
