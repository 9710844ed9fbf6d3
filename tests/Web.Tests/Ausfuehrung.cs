// Mono's test host crashes now and then when test classes run in parallel.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
