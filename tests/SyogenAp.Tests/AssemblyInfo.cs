using Xunit;

// The tests share the process's working directory and its Windows Forms message loop, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
