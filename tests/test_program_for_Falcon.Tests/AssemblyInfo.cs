using Xunit;

// The program keeps its state in statics (open project, add-in instance, culture): one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
