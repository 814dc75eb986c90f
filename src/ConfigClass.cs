/*
 * Settings record read by XmlSerializer; Hmm and Vmm become the ruler's millimetre sizes.
 */
namespace SlideRuler
{
    public class ConfigClass
    {
        public int InchSize_cbx_idx = 0;
        public decimal InchSize;
        public decimal Hmm;
        public decimal Vmm;
    }
}
