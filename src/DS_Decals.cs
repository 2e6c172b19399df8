/*
 * Makes the decal system attach this project's DS_DecalsMeshRenderer when it needs a mesh renderer
 * component.
 */
using UnityEngine;
using Edelweiss.DecalSystem;


public class DS_Decals : Decals
{
   protected override DecalsMeshRenderer AddDecalsMeshRendererComponentToGameObject( GameObject a_GameObject)
   {
      return a_GameObject.AddComponent<DS_DecalsMeshRenderer>();
   }
}
