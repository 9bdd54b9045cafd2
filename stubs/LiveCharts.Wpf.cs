// Stand-in for the LiveCharts.Wpf package, which the registry here does not serve.
// MainWindow only imports its namespace and uses none of its members, so the namespace is all it holds.
namespace LiveCharts.Wpf
{
}
