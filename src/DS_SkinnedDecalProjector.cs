/*
 * Declares a project-level skinned decal projector type that adds nothing to its base.
 */
using Edelweiss.DecalSystem;

public class DS_SkinnedDecalProjector : SkinnedDecalProjectorComponent
{
}
