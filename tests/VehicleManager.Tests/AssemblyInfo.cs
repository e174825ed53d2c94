using Xunit;

// The data-access connection and the security mode are static, so no two tests may run at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
