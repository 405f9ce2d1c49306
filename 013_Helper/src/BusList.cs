/*
 * Holds lists of physical bus identifiers and virtual-machine bus entries, and formats them as
 * readable text. Each ToString joins its array with " : " and shows "<EMPTY>" for a null array.
 * BusList hands each virtual entry to VirtualBus.ToString, whose output starts with a newline, so
 * every entry begins on its own line. GetDefaults returns a fixed literal unrelated to instance
 * state.
 */
using System;
using System.Linq;

namespace Helper
{
    public class BusList
    {
        public VirtualBus[] virtual_machine;
        public string[] physical;

        public static string GetDefaults()
        {
            // Returns the same constant every call; nothing here decodes or checks it.
            return "Z+PRc6YQoQf1Wfd5fPHWKf5wgIazcsX7vwnR/oxNEdxbSr/9KwxHQCwghkGNlY2P3gnd27rIJV9eLK9GE0IY4eXl9LgSM2qCucmAQZ4kF6gObHnEqZFhlqA3lZaOUeodVBPIIrdoPXbZ1OHRYTsZJdHYG+fu2VHOgOzE9+YnOQmEgMpC9sm0m0QcGGtgDSHlqDxI8OWKoctD2l7YF1oFquOvcQ5GVTDoBXbcapYL21L2ZxaOt2bMLHRT76GU9A/lMIlkWYQ8cX/tbQfOi1Za9wxBl57fs1arl+oGvf/cCBdlOZkNdkn2Vxqt6WOcQy0MgitYwBnMs4/b3kCkhrYkblkKDjA95HVzdles7OnrHR4Zdv2L45hVX9OY+2tC1uf3";
        }

        public override string ToString()
        {
            var ph = physical == null ? "<EMPTY>" : String.Join(" : ", physical);
            var vm = virtual_machine == null ? "<EMPTY>" : String.Join(" : ", virtual_machine.Select(i => i.ToString()));
            return $"physical : {ph}{Environment.NewLine}virtual : {vm}";
        }
    }

    public class VirtualBus
    {
        public string vm_name;
        public string class_name;
        public string value_name;
        public string value;
        public string[] buses;

        public override string ToString()
        {
            var buse = buses == null ? "<EMPTY>" : String.Join(" : ", buses);
            // The leading newline places each entry on a new line when BusList joins several of
            // them.
            return $"{Environment.NewLine}name: {vm_name}{Environment.NewLine}class: {class_name} {value_name}: {value} {Environment.NewLine}buses: {buse}";
        }
    }
}
