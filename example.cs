/*
 * After the plugin's Awake runs, sets the scene token from the first argument, then for each
 * further name wakes a body that has a model and prints its overlays' material names.
 */
using RoR2;
using UnityEngine;

new SnowyGolems.Base().Awake();
SceneInfo.instance = new() { sceneDef = new() { nameToken = args[0] } };
foreach (var name in args.Skip(1))
{
	var model = new GameObject().AddComponent<CharacterModel>();
	var body = new GameObject().AddComponent<CharacterBody>();
	body.gameObject.AddComponent<ModelLocator>().modelTransform = model;
	body.name = name;
	// Calls the static On hook delegate, which throws if nothing has set it.
	body.Awake();
	foreach (var overlay in model.temporaryOverlays) Console.WriteLine($"{name}: {overlay.originalMaterial.name}");
}
