// Stand-in for the broker's TWS API client library (namespace IBApi), which no package registry
// serves. Build-only: it declares just the types the project names, with no behaviour; the broker
// connection is not rebuilt.
namespace IBApi;

public class Contract
{
}

public class ContractDescription
{
}

public class ContractDetails
{
}

public interface EWrapper
{
}

public class ExecutionFilter
{
}

public class Order
{
}

public class TagValue
{
}

public class TickAttrib
{
}
