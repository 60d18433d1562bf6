using Xunit;

// The game's code keeps its state in statics (the engine's objects, GdsManager's tables, the player data),
// as one Unity player does: the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
