/*
 * Declares a project-level decal projector type that adds nothing to its base class.
 */
using Edelweiss.DecalSystem;

public class DS_DecalProjector : DecalProjectorComponent
{
}
