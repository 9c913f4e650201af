/*
 * Plain list of FlexImage objects, returned by both GetImages methods.
 */
using System.Collections.Generic;

namespace ObtaRo
{
    public class FlexImageCollection:List<FlexImage>
    {
    }
}
