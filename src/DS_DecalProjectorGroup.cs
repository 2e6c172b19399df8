/*
 * Declares a project-level decal projector group type that adds nothing to its base.
 */
using Edelweiss.DecalSystem;

public class DS_DecalProjectorGroup : DecalProjectorGroup
{
}
