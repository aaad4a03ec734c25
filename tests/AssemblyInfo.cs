using Xunit;

// Windows Forms under Mono does not bear windows on several test threads at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
