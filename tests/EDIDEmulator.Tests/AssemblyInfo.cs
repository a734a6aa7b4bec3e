using Xunit;

// The program keeps its EDID, board and control state in statics, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
