using System.Collections.Generic;
using System.Linq;
using Selfcare.PCL.CymevikWidgetsElements.Enums;

namespace Selfcare.PCL.CymevikData.Domain
{
    /// <summary>
    /// Ordered onboarding blocks. The order of the list is the order in which the steps are taken.
    /// </summary>
    public class Flow
    {
        public List<Block> Blocks { get; set; }

        public Matrixx20OnboardingStepEnum GetBlockStep(string pageKey){
           // Throws NullReferenceException if no block has the page, and InvalidOperationException
           // if more than one does.
           return Blocks.SingleOrDefault(b => b.HasPage(pageKey)).Step;
        }

        public Block GetBlock(string pageKey)
        {
            // Returns null when no block contains the key.
            return Blocks.SingleOrDefault(b => b.HasPage(pageKey));
        }

        public Block GetNextBlock(string pageKey)
        {
            var block =  GetBlock(pageKey);
            // For an unknown key, IndexOf(null) is -1, so this returns Blocks[0]. The last block
            // has no next block and returns null.
            var index = Blocks.IndexOf(block);
            if (index + 1 >= Blocks.Count) return null;
            return Blocks[index + 1];
        }

    }
}
