// Stand-in for the game, Unity, BepInEx and MMHOOK: only what is called.
using UnityEngine;
using Body = RoR2.CharacterBody;

namespace UnityEngine
{
	public class Object { public string name; public static implicit operator bool(Object o) => o != null; }
	public class Component : Object { public GameObject gameObject; public T GetComponent<T>() => gameObject.OfType<T>().FirstOrDefault(); }
	public class GameObject : List<Component> { public T AddComponent<T>() where T : Component, new() { Add(new T { gameObject = this }); return (T)this[^1]; } }
	public class Material : Object { }
	/// <summary>
	/// The arguments are ignored here, while Unity builds an eased curve from them.
	/// </summary>
	public class AnimationCurve { public static AnimationCurve EaseInOut(params float[] timesAndValues) => new(); }
	/// <summary>
	/// Unity loads the asset at this path or gives null, while this stub always makes a new object
	/// named after the path.
	/// </summary>
	public static class Resources { public static T Load<T>(string path) where T : Object, new() => new T { name = path }; }
}

namespace BepInEx
{
	public class BaseUnityPlugin { }
	public class BepInPlugin(string guid, string name, string version) : Attribute { }
	public class BepInDependency(string guid, BepInDependency.DependencyFlags flags) : Attribute { public enum DependencyFlags { HardDependency } }
}

namespace RoR2
{
	public class SceneDef { public string nameToken; }
	public class SceneInfo { public static SceneInfo instance; public SceneDef sceneDef; }
	public class ModelLocator : Component { public Component modelTransform; }
	public class CharacterModel : Component { public List<TemporaryOverlay> temporaryOverlays = new(); }
	public class TemporaryOverlay : Component
	{
		public Material originalMaterial; public AnimationCurve alphaCurve; public float duration; public bool animateShaderAlpha, destroyComponentOnEnd;
		public void AddToCharacerModel(CharacterModel model) => model.temporaryOverlays.Add(this);
	}
	public class CharacterBody : Component
	{
		public ModelLocator modelLocator;
		public void Awake() => On.RoR2.CharacterBody.Awake(self => self.modelLocator = self.GetComponent<ModelLocator>(), this);
	}
}

namespace On.RoR2 { public static class CharacterBody { public static Action<Action<Body>, Body> Awake; } }
