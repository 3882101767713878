using Xunit;

// The fixtures share the user's certificate stores (certmgr, cert-sync): collections run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
