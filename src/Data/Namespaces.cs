// Namespaces the program's files import; the types they use from them are declared by the
// areas that own those files.
namespace LogHelper
{
}

namespace DeveloperUtilities
{
}

namespace Common
{
}
