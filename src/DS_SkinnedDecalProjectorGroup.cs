/*
 * Declares a project-level skinned decal projector group type with nothing added to it.
 */
using Edelweiss.DecalSystem;

public class DS_SkinnedDecalProjectorGroup : SkinnedDecalProjectorGroup
{
}
