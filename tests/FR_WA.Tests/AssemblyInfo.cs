using Xunit;

// The tests share the station's static settings, its forms and the stand-ins.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
