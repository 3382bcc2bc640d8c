using Xunit;

// The program keeps its state in static fields; tests that share them must not run at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
