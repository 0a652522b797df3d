/*
 * Hooks character body setup so that each golem spawning on the stage with the
 * "MAP_FROZENWALL_TITLE" title token gets a snowy material overlay that fades in over its model.
 */
using BepInEx;
using RoR2;
using UnityEngine;

namespace SnowyGolems
{

    [BepInDependency("com.bepis.r2api", BepInDependency.DependencyFlags.HardDependency)]
    [BepInPlugin(MODUID, NAME, VERSION)]
	public class Base : BaseUnityPlugin
	{
		public const string MODUID = "com.elrizo.SnowyGolems";
		public const string NAME = "SnowyGolems";
		public const string VERSION = "1.0.1";

		public void Awake()
		{
			On.RoR2.CharacterBody.Awake += (orig, self) =>
			{
				// The original Awake runs first so the body is fully set up before the overlay is
				// added.
				orig(self);

				if (self.name == "GolemBody(Clone)" && SceneInfo.instance.sceneDef.nameToken == "MAP_FROZENWALL_TITLE")
				{
					// Bodies without a model transform are skipped.
					if (self.modelLocator && self.modelLocator.modelTransform)
					{
                        var temporaryOverlay = self.modelLocator.modelTransform.gameObject.AddComponent<TemporaryOverlay>();
                        temporaryOverlay.originalMaterial = Resources.Load<Material>("materials/matSnowyOverlay");
                        temporaryOverlay.animateShaderAlpha = true;
                        // Overlay alpha eases from 0 at time 0 to 1 at time 2.
                        temporaryOverlay.alphaCurve = AnimationCurve.EaseInOut(0.0f, 0.0f, 2.0f, 1.0f);
                        temporaryOverlay.duration = 1f;
                        // The component is kept after its duration ends.
                        temporaryOverlay.destroyComponentOnEnd = false;
                        temporaryOverlay.AddToCharacerModel(self.modelLocator.modelTransform.GetComponent<CharacterModel>());
					}

				}
			};
		}
	}
}
