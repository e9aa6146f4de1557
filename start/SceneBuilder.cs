// The level's scene, built from the project's own classes the way the engine would load it from the scene file
// (which is not written here). Each part of the scene is built in its own file (Scene.*.cs); serialized fields
// are set as the scene would set them, before the objects awake.
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace Start
{
    internal partial class SceneBuilder
    {
        public const float ScreenWidth = 1920f, ScreenHeight = 1080f;

        /// <summary>The screen-space canvas holding the game's UI.</summary>
        private Transform canvas;

        private string sceneName;

        public void Build(string sceneName)
        {
            this.sceneName = sceneName;
            using (EngineLoop.SceneBuild())
            {
                BuildManagers();
                BuildCanvas();
                BuildPlayer();
                BuildCamera();
                BuildHud();
                BuildStageScreens();
                BuildWorld();
                BuildInventory();
                BuildHotSpots();
                BuildCombat();
                BuildPresentation();
            }
        }

        // The parts of the level each job area adds (Scene.Inventory.cs, Scene.HotSpots.cs, Scene.Combat.cs,
        // Scene.Presentation.cs).
        partial void BuildInventory();
        partial void BuildHotSpots();
        partial void BuildCombat();
        partial void BuildPresentation();

        private void BuildCanvas()
        {
            GameObject ui = Make.Ui("Canvas", null, default, new Vector2(ScreenWidth, ScreenHeight));
            ui.transform.position = new Vector3(ScreenWidth / 2f, ScreenHeight / 2f, 0f);
            ui.AddComponent<Canvas>().renderMode = RenderMode.ScreenSpaceOverlay;
            ui.AddComponent<CanvasScaler>().referenceResolution = new Vector2(ScreenWidth, ScreenHeight);
            ui.AddComponent<GraphicRaycaster>();
            canvas = ui.transform;
            Make.Object("EventSystem").AddComponent<EventSystem>();
        }

        /// <summary>The floor the level stands on, the exit to the next scene and an info screen trigger.</summary>
        private void BuildWorld()
        {
            GameObject floor = Make.Object("Floor", null, new Vector3(0f, -0.5f, 0f));
            floor.layer = LayerMask.NameToLayer("Ground");
            floor.AddComponent<BoxCollider>().size = new Vector3(200f, 1f, 200f);

            GameObject exit = Make.Object("SceneExit", null, new Vector3(0f, 1f, 40f));
            exit.AddComponent<BoxCollider>().size = new Vector3(6f, 2f, 2f);
            exit.GetComponent<BoxCollider>().isTrigger = true;
            exit.AddComponent<LoadSceneCollider>().sceneId = sceneName == "Outside" ? SceneId.Inside : SceneId.Outside;

            GameObject info = Make.Object("ExplosionsInfo", null, new Vector3(-20f, 0f, 0f));
            GameObject infoTrigger = Make.Object("Trigger", info.transform, new Vector3(0f, 1f, 0f));
            infoTrigger.AddComponent<BoxCollider>().size = new Vector3(2f, 2f, 2f);
            infoTrigger.GetComponent<BoxCollider>().isTrigger = true;
            InGameInfoScreenCollider screen = infoTrigger.AddComponent<InGameInfoScreenCollider>();
            screen.id = InGameInfoScreenId.Explosions;
            screen.feedback_player = Make.Feedback("InfoFeedback", info.transform);
            screen.exclamationMark = Make.Object("ExclamationMark", info.transform, new Vector3(0f, 2.5f, 0f));
        }
    }
}
