using Xunit;

// The suite keeps its settings in the AppDomain and in static state, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
