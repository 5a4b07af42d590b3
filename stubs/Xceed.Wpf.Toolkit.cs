// Stand-in for Xceed.Wpf.Toolkit (Extended.Wpf.Toolkit, not served here): the order box only names
// the namespace, so it stays empty.
namespace Xceed.Wpf.Toolkit
{
}
