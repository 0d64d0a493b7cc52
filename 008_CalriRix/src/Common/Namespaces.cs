// Namespaces that files of this part import but that hold nothing those files use.
namespace CalriRix.Common.Dependencies { }
namespace CalriRix.Common.Helpers { }
namespace CalriRix.Accounts.Profile { }
namespace CalriRix.Entitlements.Models { }
