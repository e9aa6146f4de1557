/*
 * Scene marker that pairs a cursor id with the texture CursorHandler shows for it.
 */
using UnityEngine;

public class CursorObject : MonoBehaviour
{
    public CursorId cursorId;
    public Texture2D texture2D;
}
