// The scene's combat parts: objects that react to bullets and explosions (a crate, two explosive barrels, a street
// lamp hotspot), two enemies (a ball droid run by a behaviour graph: detect, chase, jump, explode on touch; a droid
// run by its AI brain: detect, chase, prepare, jump attack), a placeable machine, and what carrying an object needs
// (its main state, the weapon held meanwhile).
using System.Collections.Generic;
using MoreMountains.Feedbacks;
using MoreMountains.InventoryEngine;
using MoreMountains.Tools;
using MoreMountains.TopDownEngine;
using Unity.Behavior;
using UnityEngine;

namespace Start
{
    internal partial class SceneBuilder
    {
        /// <summary>The layer of the player's auto-aim sensor, which meets only enemies.</summary>
        private const int AutoAimLayer = 14;

        /// <summary>What an enemy's touch takes from the player: 100 shows "38/100" after one touch.</summary>
        private const float EnemyTouchDamage = 62.4f;

        partial void BuildCombat()
        {
            Make.Object("StartsToMoveObject", GameObject.Find("MainStateHandler").transform).AddComponent<StartsToMoveObjectState>();
            player.GetComponent<CharacterMoveObjectInWorldAbility>().equippedWhileMoving = Assets.CarryHands;
            // The layer collision settings: the auto-aim sensor (12 units around the player) meets only enemies, so a
            // carried object does not count it as something in the way.
            LayerMask.DefineLayer(AutoAimLayer, "AutoAim");
            player.transform.Find("AutoAimColliderCollector").gameObject.layer = AutoAimLayer;
            for (int layer = 0; layer < 32; layer++)
            {
                Physics.IgnoreLayerCollision(AutoAimLayer, layer, layer != LayerMask.NameToLayer("Enemies"));
            }
            BuildCrate(new Vector3(0f, 0f, 6f));
            BuildBarrel("Barrel", new Vector3(-2.5f, 0f, 6f));
            BuildBarrel("Barrel2", new Vector3(-4.5f, 0f, 6.5f));
            BuildBallDroid(new Vector3(-8f, 0f, 22f));
            BuildDroid(new Vector3(8f, 0f, 22f));
            BuildStreetLamp(new Vector3(3f, 0f, 6f));

            // A placeable machine lying ahead of the start, to pick up, equip and place.
            GameObject machine = Object.Instantiate(Resources.Load<GameObject>("ItemObjects/" + ItemId.Machine1), new Vector3(0f, 0.15f, 3.5f), Quaternion.identity);
            machine.name = "MachineOnFloor";
            machine.GetComponent<HotSpot>().HotSpotId = "MachineOnFloor";
        }

        /// <summary>A reaction of the given kind on the object with the ReactOnProjectile.</summary>
        private static T React<T>(GameObject go, ReactOnProjectileType type) where T : AbstractReactAction
        {
            T action = go.AddComponent<T>();
            action.Set("type", type);
            return action;
        }

        private static GameObject Obstacle(string name, Vector3 position, int healthPoints)
        {
            GameObject go = Make.Object(name, null, position);
            go.layer = LayerMask.NameToLayer("Obstacles");
            BoxCollider box = go.AddComponent<BoxCollider>();
            box.center = new Vector3(0f, 0.75f, 0f);
            box.size = new Vector3(1f, 1.5f, 1f);
            go.AddComponent<ReactOnProjectile>().Set("healthPoints", healthPoints);
            Make.Object("Model", go.transform);
            return go;
        }

        /// <summary>
        /// A crate pushed by what hits it: each hit leaves a bullet hole, plays its hit feedback and sound; the third
        /// hit (or an explosion) replaces it with its broken pieces (a loose body) and drops 6 rounds of 9 mm.
        /// </summary>
        private void BuildCrate(Vector3 position)
        {
            GameObject crate = Obstacle("Crate", position, 3);
            crate.AddComponent<Rigidbody>().mass = 5f;
            React<ReactActionSpawnObject>(crate, ReactOnProjectileType.HIT).objectToSpawn = Assets.BulletHole;
            React<ReactActionMMFeedbacks>(crate, ReactOnProjectileType.HIT).feedbackPlayer = Make.Feedback("HitFeedback", crate.transform);
            React<ReactActionPlaySound>(crate, ReactOnProjectileType.HIT).Set("hitSound", crate.AddComponent<AudioSource>());
            GameObject broken = Make.Object("CrateBroken", crate.transform);
            broken.layer = crate.layer;
            broken.AddComponent<BoxCollider>().center = new Vector3(0f, 0.5f, 0f);
            broken.AddComponent<Rigidbody>().mass = 2f;
            broken.SetActive(false);
            React<ReactActionReplaceObject>(crate, ReactOnProjectileType.DESTROYED)
                .Set("originalObject", crate.transform.Find("Model").gameObject)
                .Set("replacedObject", broken);
            React<ReactActionDisableObject>(crate, ReactOnProjectileType.DESTROYED);
            InventoryItem loot = Resources.Load<InventoryItem>("OwnInventoryItems/" + ItemId.Ammo9MM).Copy();
            loot.Quantity = 6;
            React<ReactActionSpawnItems>(crate, ReactOnProjectileType.DESTROYED).lootItems = new List<InventoryItem> { loot };
        }

        /// <summary>
        /// An explosive barrel: two bullets destroy it; an explosion lights its fuse first (STARTS_TO_EXPLODE). When
        /// it is destroyed its explosion takes its place: the explosion's feedback turns on its DamageOnSphereCast
        /// as it completes (a persistent event in the scene), which damages and pushes what is within 3 units.
        /// </summary>
        private void BuildBarrel(string name, Vector3 position)
        {
            GameObject barrel = Obstacle(name, position, 2);
            barrel.GetComponent<ReactOnProjectile>().Set("shouldDelayDestruction", true);
            React<ReactActionMMFeedbacks>(barrel, ReactOnProjectileType.HIT).feedbackPlayer = Make.Feedback("HitFeedback", barrel.transform);
            React<ReactActionMMFeedbacks>(barrel, ReactOnProjectileType.STARTS_TO_EXPLODE).feedbackPlayer = Make.Feedback("FuseFeedback", barrel.transform);

            GameObject explosion = Make.Object(name + "Explosion", barrel.transform, new Vector3(0f, 0.5f, 0f));
            DamageOnSphereCast cast = explosion.AddComponent<DamageOnSphereCast>()
                .Set("radius", 3f)
                .Set("MinDamageCaused", 20f)
                .Set("MaxDamageCaused", 20f)
                .Set("objectToDamageLayers", (LayerMask)LayerMask.GetMask("Player", "Enemies", "Obstacles"));
            MMF_Player explode = Make.Feedback("ExplodeFeedback", explosion.transform);
            explode.FeedbacksList.Add(new MMF_InstantiateObject { GameObjectToInstantiate = Assets.ExplosionEffect });
            explode.Events.OnComplete.AddListener(() => cast.enabled = true);
            explosion.SetActive(false);
            React<ReactActionReplaceObject>(barrel, ReactOnProjectileType.DESTROYED)
                .Set("originalObject", barrel.transform.Find("Model").gameObject)
                .Set("replacedObject", explosion);
            React<ReactActionMMFeedbacks>(barrel, ReactOnProjectileType.DESTROYED).feedbackPlayer = explode;
            React<ReactActionDisableObject>(barrel, ReactOnProjectileType.DESTROYED);
        }

        /// <summary>
        /// A street lamp (a hotspot, lit at the start) that reacts to bullets: a hit while it is lit puts it out
        /// (Activated to Deactivating); the third hit destroys it, and its hotspot is told (it can no longer be
        /// picked or used).
        /// </summary>
        private static void BuildStreetLamp(Vector3 position)
        {
            GameObject go = Make.Object("StreetLamp", null, position + new Vector3(0f, 1.25f, 0f));
            go.AddComponent<BoxCollider>().size = new Vector3(0.5f, 2.5f, 0.5f);
            HotSpot lamp = HotSpotBase(go.AddComponent<HotSpot>(), "StreetLamp", "Street lamp");
            ToggleStates(lamp);
            lamp.Set("initialState", HotSpotStateId.Activated);
            go.AddComponent<ReactOnProjectile>().Set("healthPoints", 3);
            ReactActionChangeHotSpotState putOut = React<ReactActionChangeHotSpotState>(go, ReactOnProjectileType.HIT);
            putOut.fromState = HotSpotStateId.Activated;
            putOut.wantedState = HotSpotStateId.Deactivating;
            React<ReactActionNotifyHotSpot>(go, ReactOnProjectileType.DESTROYED);
        }

        /// <summary>
        /// An enemy's body: a character on the Enemies layer walking by its controller, with health, a brain that
        /// holds its target, a detector of the player within a radius, and an attack trigger (not on the Enemies
        /// layer, so auto-aim sees only the body).
        /// </summary>
        private static GameObject EnemyBody(string name, Vector3 position, out Collider attack)
        {
            GameObject go = Make.Object(name, null, position);
            go.layer = LayerMask.NameToLayer("Enemies");
            CharacterController body = go.AddComponent<CharacterController>();
            body.center = new Vector3(0f, 1f, 0f);
            go.AddComponent<TopDownController3D>();
            go.AddComponent<Character>().CharacterType = Character.CharacterTypes.AI;
            go.AddComponent<CharacterMovement>().WalkSpeed = 3f;
            go.AddComponent<CharacterOrientation3D>();
            Health health = go.AddComponent<Health>();
            health.InitialHealth = health.MaximumHealth = 30f;
            go.AddComponent<AIBrain>();
            AIDecisionDetectTargetRadius3D detect = go.AddComponent<AIDecisionDetectTargetRadius3D>();
            detect.Radius = 8f;
            detect.TargetLayerMask = LayerMask.GetMask("Player");
            GameObject trigger = Make.Object("Attack", go.transform, new Vector3(0f, 0.5f, 0f));
            SphereCollider sphere = trigger.AddComponent<SphereCollider>();
            sphere.radius = 0.8f;
            sphere.isTrigger = true;
            attack = sphere;
            return go;
        }

        /// <summary>
        /// The ball droid, run by its behaviour graph (a sequence the runner repeats): detect the player within 8,
        /// walk at it until within 5, take the attack direction, prepare (0.8 s), jump at it as a physics body, wait
        /// 1.5 s and walk again. Its touch explodes: the player takes the damage and the ball dies.
        /// </summary>
        private void BuildBallDroid(Vector3 position)
        {
            GameObject go = EnemyBody("BallDroid", position, out Collider attack);
            Rigidbody rb = go.AddComponent<Rigidbody>();
            rb.isKinematic = true;
            SphereCollider ball = go.AddComponent<SphereCollider>();
            ball.center = new Vector3(0f, 0.5f, 0f);
            ball.enabled = false;
            go.AddComponent<EnemyObject>();
            go.AddComponent<CharacterPathfinderCrowdControl>().Set("enemyCollidersToIgnore", new List<Collider> { go.GetComponent<CharacterController>(), ball, attack });
            CharacterAbilityJumpAttack jump = go.AddComponent<CharacterAbilityJumpAttack>();
            AIActionPathfinderToTarget3D pathfinder = go.AddComponent<AIActionPathfinderToTarget3D>();

            ExplodeOnTouch explode = attack.gameObject.AddComponent<ExplodeOnTouch>();
            explode.TargetLayerMask = LayerMask.GetMask("Player");
            explode.DamageCaused = EnemyTouchDamage;
            explode.DamageTakenHealth = go.GetComponent<Health>();
            explode.DamageTakenEveryTime = 1000f;
            explode.AttackExplodeFeedback = Make.Feedback("AttackExplodeFeedback", go.transform);
            explode.AttackExplodeFeedback.FeedbacksList.Add(new MMF_InstantiateObject { GameObjectToInstantiate = Assets.ExplosionEffect });

            BlackboardVariable<GameObject> target = new BlackboardVariable<GameObject>();
            BlackboardVariable<GameObject> self = new BlackboardVariable<GameObject>(go);
            BlackboardVariable<Vector3> attackDir = new BlackboardVariable<Vector3>();
            BlackboardVariable<AIDecisionDetectTargetRadius3D> detect = new BlackboardVariable<AIDecisionDetectTargetRadius3D>(go.GetComponent<AIDecisionDetectTargetRadius3D>());
            BlackboardVariable<AIActionPathfinderToTarget3D> walker = new BlackboardVariable<AIActionPathfinderToTarget3D>(pathfinder);
            go.AddComponent<BehaviorRunner>().Steps = new List<Node>
            {
                new DetectTargetAction { DetectAction = detect, RadiusValue = new BlackboardVariable<float>(8f), Target = target },
                new CheckNotNullCondition { Target = target },
                new StartPathfinderToTargetAction { Pathfinder = walker },
                new DetectTargetAction { DetectAction = detect, RadiusValue = new BlackboardVariable<float>(5f), Target = target },
                new StopPathfindingAction { Pathfinder = walker },
                new SetAttackDirAction { AttackDir = attackDir, Self = self, Target = target },
                new PlayFeedbackAction { Feedback = new BlackboardVariable<MMF_Player>(Make.Feedback("PrepareFeedback", go.transform, 0.8f)) },
                new PerformJumpAttackAction
                {
                    JumpAttackAbility = new BlackboardVariable<CharacterAbilityJumpAttack>(jump),
                    AttackDir = attackDir,
                    VelValue = new BlackboardVariable<float>(8f),
                    AngleFromGroundValue = new BlackboardVariable<float>(30f)
                },
                new PlayFeedbackAction { Feedback = new BlackboardVariable<MMF_Player>(Make.Feedback("LandFeedback", go.transform, 1.5f)) },
                new ResetEnemyAfterPhysicsAction { Self = self }
            };
        }

        /// <summary>
        /// The droid, run by its AI brain: Idle until the player is within 8, Chase until within 3, Prepare (takes the
        /// direction to the player, plays its feedback), JumpAttack (dashes 8 units that way, its attack trigger
        /// hurting the player), and Chase again once the player is 3 away.
        /// </summary>
        private void BuildDroid(Vector3 position)
        {
            GameObject go = EnemyBody("Droid", position, out Collider attack);
            CharacterDash3D dash = go.AddComponent<CharacterDash3D>();
            dash.DashDistance = 8f;
            dash.DashDuration = 0.4f;
            go.AddComponent<CharacterPathfinder3D>();
            AIActionPathfinderToTarget3D chase = go.AddComponent<AIActionPathfinderToTarget3D>();
            AIActionPrepareJumpAttack prepare = go.AddComponent<AIActionPrepareJumpAttack>();
            prepare.TargetFeedbacks = Make.Feedback("PrepareFeedback", go.transform);
            AIActionJumpAttack jump = go.AddComponent<AIActionJumpAttack>();
            jump.attackCollider = attack;
            DamageOnTouch touch = attack.gameObject.AddComponent<DamageOnTouch>();
            touch.TargetLayerMask = LayerMask.GetMask("Player");
            touch.DamageCaused = EnemyTouchDamage;

            AIDecision detect = go.GetComponent<AIDecisionDetectTargetRadius3D>();
            AIDecisionDetectTargetRadius3D inRange = go.AddComponent<AIDecisionDetectTargetRadius3D>();
            inRange.Radius = 3f;
            inRange.TargetLayerMask = LayerMask.GetMask("Player");
            go.GetComponent<AIBrain>().States = new List<AIState>
            {
                BrainState("Idle", null, new AITransition { Decision = detect, TrueState = "Chase" }),
                BrainState("Chase", chase, new AITransition { Decision = inRange, TrueState = "Prepare" }),
                BrainState("Prepare", prepare, new AITransition { Decision = inRange, TrueState = "JumpAttack" }),
                BrainState("JumpAttack", jump, new AITransition { Decision = inRange, FalseState = "Chase" })
            };
        }

        private static AIState BrainState(string name, AIAction action, AITransition transition)
        {
            AIState state = new AIState { StateName = name };
            if (action != null) state.Actions.Add(action);
            state.Transitions.Add(transition);
            return state;
        }
    }
}
