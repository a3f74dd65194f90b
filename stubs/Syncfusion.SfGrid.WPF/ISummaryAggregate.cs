// Stand-in for the paid Syncfusion library: the aggregate interface that CustomAggregate implements.
using System;
using System.Collections;
using System.ComponentModel;

namespace Syncfusion.Data
{
    public interface ISummaryAggregate
    {
        Action<IEnumerable, string, PropertyDescriptor> CalculateAggregateFunc();
    }
}
