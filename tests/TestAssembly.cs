using Xunit;

// The tests drive one WinForms program and its per-user files: run them one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
