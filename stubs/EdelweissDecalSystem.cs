// Stand-in for the Edelweiss Decal System: the component bases that src/ derives from, with no
// mesh or projection work. CreateDecalsMeshRenderer and CreateSkinnedDecalsMeshRenderer let the
// example and tests reach the hooks that DS_Decals and DS_SkinnedDecals override.
using UnityEngine;

namespace Edelweiss.DecalSystem
{
   public abstract class DecalProjectorComponent : MonoBehaviour
   {
   }

   public abstract class DecalProjectorGroup : MonoBehaviour
   {
   }

   public abstract class DecalsMeshRenderer : MonoBehaviour
   {
   }

   public abstract class SkinnedDecalProjectorComponent : MonoBehaviour
   {
   }

   public abstract class SkinnedDecalProjectorGroup : MonoBehaviour
   {
   }

   public abstract class SkinnedDecalsMeshRenderer : MonoBehaviour
   {
   }

   public abstract class Decals : MonoBehaviour
   {
      protected abstract DecalsMeshRenderer AddDecalsMeshRendererComponentToGameObject( GameObject a_GameObject);

      public DecalsMeshRenderer CreateDecalsMeshRenderer()
      {
         return AddDecalsMeshRendererComponentToGameObject(new GameObject());
      }
   }

   public abstract class SkinnedDecals : MonoBehaviour
   {
      protected abstract SkinnedDecalsMeshRenderer AddSkinnedDecalsMeshRendererComponentToGameObject( GameObject a_GameObject);

      public SkinnedDecalsMeshRenderer CreateSkinnedDecalsMeshRenderer()
      {
         return AddSkinnedDecalsMeshRendererComponentToGameObject(new GameObject());
      }
   }
}
