using Xunit;

// Forms share static state (CommonData, message boxes): UI tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
