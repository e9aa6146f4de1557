// The combat prefabs: the bullet every weapon item's weapon fires (each weapon gets its aim, a reticle and a bullet
// pool) and the effects the world's reactions spawn.
using MoreMountains.Feedbacks;
using MoreMountains.Tools;
using MoreMountains.TopDownEngine;
using UnityEngine;

namespace Start
{
    internal static partial class Assets
    {
        /// <summary>Effects the scene's reactions spawn: a bullet hole and an explosion.</summary>
        public static GameObject BulletHole { get; private set; }
        public static GameObject ExplosionEffect { get; private set; }

        /// <summary>What the player holds while carrying an object: a weapon that fires nothing.</summary>
        public static Weapon CarryHands { get; private set; }

        private static GameObject bullet;
        private static GameObject reticle;

        private static void RegisterCombat()
        {
            BulletHole = new GameObject("BulletHole");
            ExplosionEffect = new GameObject("ExplosionEffect");
            ExplosionEffect.AddComponent<ParticleSystem>();
            CarryHands = new GameObject("CarryHands").AddComponent<Weapon>();
            CarryHands.WeaponName = "CarryHands";
            bullet = Bullet();
            reticle = Make.Image("Reticle", null, default, new Vector2(40, 40), Make.Sprite("Reticle")).gameObject;
            reticle.AddComponent<Canvas>().renderMode = RenderMode.ScreenSpaceOverlay;
            reticle.AddComponent<MMUIFollowMouse>();
            foreach (ProjectileWeaponOwn weapon in Weapons.Values)
            {
                Arm(weapon);
            }
        }

        /// <summary>
        /// Gives a projectile weapon its aim, with a reticle on its own overlay canvas that follows the mouse, and a
        /// fixed pool of bullets (its first is fired again when all are in flight), fired from 0.5 in front of it.
        /// </summary>
        private static void Arm(ProjectileWeaponOwn weapon)
        {
            weapon.ProjectileSpawnOffset = new Vector3(0f, 0f, 0.5f);
            WeaponAim3DOwn aim = weapon.gameObject.AddComponent<WeaponAim3DOwn>();
            aim.ReticleType = WeaponAim.ReticleTypes.UI;
            aim.Reticle = reticle;
            RotatedObjectPooler pool = weapon.gameObject.AddComponent<RotatedObjectPooler>();
            pool.GameObjectToPool = bullet;
            pool.PoolSize = 5;
            pool.PoolCanExpand = false;
        }

        /// <summary>
        /// A bullet: flies 2 s at 40 units a second; it damages an enemy it touches and dies doing so, and stops on
        /// obstacles and hotspots (which react to it), where its hit feedback plays.
        /// </summary>
        private static GameObject Bullet()
        {
            GameObject go = new GameObject("Bullet");
            go.layer = LayerMask.NameToLayer("Projectile");
            SphereCollider body = go.AddComponent<SphereCollider>();
            body.radius = 0.2f;
            body.isTrigger = true;
            ProjectileOwn projectile = go.AddComponent<ProjectileOwn>();
            projectile.Speed = 40f;
            projectile.LifeTime = 2f;
            Health health = go.AddComponent<Health>();
            health.InitialHealth = health.MaximumHealth = 1f;
            health.DestroyOnDeath = false;
            DamageOnTouch damage = go.AddComponent<DamageOnTouch>();
            damage.TargetLayerMask = LayerMask.GetMask("Enemies");
            damage.DamageCaused = 10f;
            damage.InvincibilityDuration = 0f;
            damage.DamageTakenEveryTime = 1f;
            GameObject hit = new GameObject("HitPoint");
            hit.transform.SetParent(go.transform, false);
            PreventPassingThrough3DOwn prevent = go.AddComponent<PreventPassingThrough3DOwn>();
            prevent.ObstaclesLayerMask = LayerMask.GetMask("Obstacles", "HotSpot");
            prevent.transformToRotateAtHit = hit.transform;
            prevent.hitAnythingFeedback = hit.AddComponent<MMF_Player>();
            prevent.bulletTrailParticleSystem = go.AddComponent<ParticleSystem>();
            return go;
        }
    }
}
