using System.IO;
using System.Linq;
using MoreMountains.Tools;
using MoreMountains.TopDownEngine;
using UnityEngine;
using Xunit;

namespace Tests
{
    public class Scratch
    {
        static string Info(string name)
        {
            if (name == "cam") { var c = Camera.main; var r = c.ScreenPointToRay(InputManager.Instance.MousePosition); return "cam " + c.transform.position + " fwd " + c.transform.forward + " ray " + r.origin + " " + r.direction + " fov " + c.fieldOfView; }
            GameObject go = GameObject.Find(name);
            if (go == null) return name + ": gone";
            var brain = go.GetComponent<AIBrain>();
            var h = go.GetComponent<Health>();
            var rb = go.GetComponent<Rigidbody>();
            var runner = go.GetComponent<Unity.Behavior.BehaviorRunner>();
            var aim = go.GetComponent<WeaponAim>();
            if (aim != null) return name + " pos " + go.transform.position + " aim " + aim.CurrentAim + " fwd " + go.transform.forward + " mouse " + InputManager.Instance.MousePosition + " input " + GameSettings.instance.InputType + " cam " + CameraManager.Instance.CameraModeId + " dir " + typeof(WeaponAim).GetField("_direction", System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance).GetValue(aim)+ " wdir " + typeof(WeaponAim).GetField("_weaponAimCurrentAim", System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance).GetValue(aim);
            return name + " pos " + go.transform.position + " hp " + h?.CurrentHealth + " brain " + brain?.CurrentState?.StateName + " target " + (brain?.Target != null ? brain.Target.name : "-")
                + " kin " + rb?.isKinematic + " v " + rb?.linearVelocity + " step " + runner?.CurrentStep?.GetType().Name;
        }

        [Fact]
        public void Run()
        {
            using GameRun run = new GameRun();
            var lines = File.ReadAllLines("/tmp/combat/cmds.txt");
            var sb = new System.Text.StringBuilder();
            foreach (var l in lines)
            {
                if (l == "!machine")
                {
                    var inv = MoreMountains.InventoryEngine.Inventory.FindInventory("TrotterInventory", "Player1");
                    inv.AddItem(Resources.Load<MoreMountains.InventoryEngine.InventoryItem>("OwnInventoryItems/Placeables/Machine1"), 1);
                    continue;
                }
                if (l == "!gun")
                {
                    ProjectileWeaponOwn gun;
                    using (EngineLoop.Assets()) { gun = new GameObject("HandGun").AddComponent<ProjectileWeaponOwn>(); }
                    gun.WeaponReloadNeededMMFeedback = gun.gameObject.AddComponent<MoreMountains.Feedbacks.MMF_Player>();
                    typeof(Start.Host).Assembly.GetType("Start.Assets").GetMethod("Arm").Invoke(null, new object[] { gun });
                    Object.FindFirstObjectByType<CharacterHandleWeaponOwn>().ChangeWeapon(gun, "HandGun");
                    continue;
                }
                if (l.StartsWith("@"))
                {
                    var sp = Camera.main.WorldToScreenPoint(GameObject.Find(l.Substring(1)).transform.position + Vector3.up);
                    sb.Append(run.Do("mouse " + sp.x.ToString(System.Globalization.CultureInfo.InvariantCulture) + " " + sp.y.ToString(System.Globalization.CultureInfo.InvariantCulture)));
                    continue;
                }
                if (l.StartsWith("?"))
                {
                    foreach (var n in l.Substring(1).Split(' ', System.StringSplitOptions.RemoveEmptyEntries)) sb.AppendLine(Info(n));
                    continue;
                }
                sb.Append(run.Do(l));
            }
                        sb.AppendLine("exceptions " + EngineLoop.ExceptionCount);
            File.WriteAllText("/tmp/combat/out.txt", run.Output + "\n=====\n" + sb);
        }
    }
}
