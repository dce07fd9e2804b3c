// Mono's Windows Forms is not made for several threads at once.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
