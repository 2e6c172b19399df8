/*
 * Declares a project-level skinned decals mesh renderer with nothing added to its base.
 */
using Edelweiss.DecalSystem;

public class DS_SkinnedDecalsMeshRenderer : SkinnedDecalsMeshRenderer
{
}
