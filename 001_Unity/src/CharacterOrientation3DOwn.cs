using MoreMountains.TopDownEngine;
using UnityEngine;

public class CharacterOrientation3DOwn : CharacterOrientation3D
{

}
