/*
 * Declares a project-level decals mesh renderer type that adds nothing to its base.
 */
using Edelweiss.DecalSystem;

public class DS_DecalsMeshRenderer : DecalsMeshRenderer
{
}
