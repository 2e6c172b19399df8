/*
 * Skinned counterpart of DS_Decals that makes the decal system attach DS_SkinnedDecalsMeshRenderer
 * components to game objects.
 */
using UnityEngine;
using Edelweiss.DecalSystem;


public class DS_SkinnedDecals : SkinnedDecals
{
   protected override SkinnedDecalsMeshRenderer AddSkinnedDecalsMeshRendererComponentToGameObject( GameObject a_GameObject)
   {
      return a_GameObject.AddComponent<DS_SkinnedDecalsMeshRenderer>();
   }
}
