/*
 * Empty marker: projectile raycasts pass through any collider whose object carries it.
 */
using UnityEngine;

public class IgnoreProjectiles : MonoBehaviour
{
}
