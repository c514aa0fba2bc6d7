/*
 * Merges one sound's data from a source sound_diagnostics file into a destination one, and points
 * the sound tag at the merged copy. AddSoundRaw reads the sound tag and both diagnostics files. It
 * then walks the source entries that the tag's index fields reference: asset playback, its
 * playback, permutations with their playback and pitch ranges (including raw audio), import names,
 * referenced playback and extra info. Each copied entry is appended to the matching destination
 * block, after the index that points to it has been set to that block's current count. The
 * destination diagnostics is written before the sound tag is rewritten.
 */
using System;

using System.IO;

using IO;

using HaloPlugins;

namespace Utils
{
    public class ProjectHelper
    {
        /// <summary>
        /// OldSoundDiagnostics is the file that receives the data and is rewritten, while
        /// NewSoundDiagnostics is only read.
        /// </summary>
        public static void AddSoundRaw(string TagPath, string OldSoundDiagnostics, string NewSoundDiagnostics)
        {
            // The tag is read here and closed at once; it is reopened at the end only to write the
            // rewritten indices.
            FileStream tag = new FileStream(TagPath, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite);
            EndianReader tagReader = new EndianReader(Endianness.BigEndian, tag);
            EndianWriter tagWriter = new EndianWriter(Endianness.BigEndian, tag);
            TagDefinition tagDef = EngineManager.GetEngine()["Halo2Xbox"].CreateInstance("sound");
            tagDef.Read(tagReader);
            tag.Close();

            FileStream sndDiag = new FileStream(NewSoundDiagnostics, FileMode.Open, FileAccess.Read, FileShare.Read);
            EndianReader sndDiagReader = new EndianReader(Endianness.BigEndian, sndDiag);
            TagDefinition sndDiagDef = EngineManager.GetEngine()["Halo2Xbox"].CreateInstance("sound_diagnostics");
            sndDiagDef.Read(sndDiagReader);
            sndDiag.Close();

            // The destination stays open through the whole merge, until its definition is written
            // back.
            FileStream newSndDiag = new FileStream(OldSoundDiagnostics, FileMode.Open, FileAccess.ReadWrite, FileShare.Read);
            EndianReader newSndDiagReader = new EndianReader(Endianness.BigEndian, newSndDiag);
            EndianWriter newSndDiagWriter = new EndianWriter(Endianness.BigEndian, newSndDiag);
            TagDefinition newSndDiagDef = EngineManager.GetEngine()["Halo2Xbox"].CreateInstance("sound_diagnostics");
            newSndDiagDef.Read(newSndDiagReader);

            // Asset import layout
            int assetPlayback = (int)tagDef[4].GetValue();
            // The tag's asset index picks one entry of the source's block 4; its node array is
            // edited in place before being appended, so its fields end up holding destination
            // indices.
            IMetaNode[] assetPlaybackBlock = ((TagBlock)sndDiagDef[4])[assetPlayback];

            // Playback block setup
            int playbackLocation = (int)assetPlaybackBlock[0].GetValue(); // Playback Block Index
            
            if(playbackLocation != -1)
            {
                IMetaNode[] playbackBlock = ((TagBlock)sndDiagDef[2])[playbackLocation]; // Playback
                // The index is set before AddBlock so it equals the slot the entry lands in; a
                // destination playback block holding 3 entries gives index 3.
                assetPlaybackBlock[0].SetValue((short)((TagBlock)newSndDiagDef[2]).BlockCount); // New Playback Block Count
                ((TagBlock)newSndDiagDef[2]).AddBlock(playbackBlock); // Add Playback Block
            }

            // Permutation block setup
            int permutationBlock = (int)assetPlaybackBlock[6].GetValue();
            int permutationBlockCount = (int)assetPlaybackBlock[7].GetValue();

            if (permutationBlock != -1 && permutationBlockCount > 0)
            {
                // Permutations are appended back to back below, so this one start index plus the
                // unchanged count still addresses them all; playback and pitch range entries go to
                // other blocks and don't break the run.
                assetPlaybackBlock[6].SetValue((short)((TagBlock)newSndDiagDef[5]).BlockCount);

                for (int i = 0; i < permutationBlockCount; i++)
                {
                    // Get Permutation block
                    IMetaNode[] permutation = ((TagBlock)sndDiagDef[5])[permutationBlock + i];
                    // Each permutation's own playback index is remapped the same way as the
                    // asset's.
                    playbackLocation = (int)permutation[0].GetValue(); // Playback Location

                    if (playbackLocation != -1)
                    {
                        IMetaNode[] playbackBlock = ((TagBlock)sndDiagDef[2])[playbackLocation]; // Playback block
                        permutation[0].SetValue((short)((TagBlock)newSndDiagDef[2]).BlockCount); // New playback block count
                        ((TagBlock)newSndDiagDef[2]).AddBlock(playbackBlock); // Add playback block
                    }

                    // Pitch range of permutation
                    int pitchRangeBlock = (int)permutation[3].GetValue(); // Pitch Range Block
                    int pitchRangeBlockCount = (int)permutation[4].GetValue(); // Pitch range block count

                    if (pitchRangeBlock != -1 && pitchRangeBlockCount > 0)
                    {
                        // The pitch ranges of this permutation use the same start-index scheme.
                        permutation[3].SetValue((short)((TagBlock)newSndDiagDef[8]).BlockCount);

                        for (int j = 0; j < pitchRangeBlockCount; j++)
                        {
                            IMetaNode[] pitchRange = ((TagBlock)sndDiagDef[8])[pitchRangeBlock + j]; // Pitch Range
                            int rawLocation = (int)pitchRange[0].GetValue(); // Raw Location
                            // The top bit of the stored count is masked off, so only the lower 31
                            // bits give the length.
                            int rawByteCount = (int)pitchRange[1].GetValue() & 0x7FFFFFFF; // Raw Byte Count

                            // Entries whose location has either of the two top bits set are
                            // appended with their location untouched and no raw copied.
                            if ((rawLocation & 0xC0000000) == 0) // If its not external
                            {
                                byte[] raw = new byte[rawByteCount];

                                // Read old raw
                                sndDiagDef.RawDef["SoundRaw"].Position = rawLocation;
                                sndDiagDef.RawDef["SoundRaw"].Read(raw, 0, rawByteCount);

                                // Set raw offset
                                pitchRange[0].SetValue((int)newSndDiagDef.RawDef["SoundRaw"].Length);
                                
                                // Write new raw
                                newSndDiagDef.RawDef["SoundRaw"].Position = newSndDiagDef.RawDef["SoundRaw"].Length;
                                newSndDiagDef.RawDef["SoundRaw"].Write(raw, 0, rawByteCount);

                                // Pad new raw
                                int padding = 512 - rawByteCount % 512;
                                byte[] padData = new byte[padding];
                                newSndDiagDef.RawDef["SoundRaw"].Write(padData, 0, padding);
                            }

                            ((TagBlock)newSndDiagDef[8]).AddBlock(pitchRange);
                        }
                    }

                    ((TagBlock)newSndDiagDef[5]).AddBlock(permutation); // Add permutation
                }
            }

            // The asset count is set before the asset is appended, following the same slot rule.
            tagDef[4].SetValue((short)((TagBlock)newSndDiagDef[4]).BlockCount); // New asset count
            ((TagBlock)newSndDiagDef[4]).AddBlock(assetPlaybackBlock); // Add asset playback block

            // Import name layout
            int importNameBlock = (int)tagDef[5].GetValue();
            int importNameBlockCount = (int)tagDef[6].GetValue();

            if (importNameBlock != -1 && importNameBlockCount > 0)
            {
                // Import names are copied as one contiguous run starting at this new index.
                tagDef[5].SetValue((short)((TagBlock)newSndDiagDef[3]).BlockCount); // Import name count
                for (int i = 0; i < importNameBlockCount; i++)
                {
                    IMetaNode[] importName = ((TagBlock)sndDiagDef[3])[importNameBlock + i];
                    ((TagBlock)newSndDiagDef[3]).AddBlock(importName); // Add import name
                }
            }

            // Referenced Playback
            int referencedPlaybackBlock = (int)tagDef[7].GetValue();

            if (referencedPlaybackBlock != -1)
            {
                IMetaNode[] referencedPlayback = ((TagBlock)sndDiagDef[1])[referencedPlaybackBlock];
                // This field is narrowed to a byte, so a destination count above 255 wraps.
                tagDef[7].SetValue((byte)((TagBlock)newSndDiagDef[1]).BlockCount); // New referenced playback count
                ((TagBlock)newSndDiagDef[1]).AddBlock(referencedPlayback);
            }

            // Promotions
            int promotionBlock = (int)tagDef[8].GetValue(); // Promotions

            // Extra Info
            int extraInfoBlock = (int)tagDef[9].GetValue(); // Extra info

            if (extraInfoBlock != -1)
            {
                IMetaNode[] extraInfo = ((TagBlock)sndDiagDef[6])[extraInfoBlock];
                // Extra info follows the same set-index-then-append pattern.
                tagDef[9].SetValue((short)((TagBlock)newSndDiagDef[6]).BlockCount); // Set extra info block
                ((TagBlock)newSndDiagDef[6]).AddBlock(extraInfo); // Add extra info block
            }

            // The destination is saved first; the tag is then rewritten with the updated indices.
            newSndDiagDef.Write(newSndDiagWriter);
            newSndDiag.Close();

            // The file is reopened with FileMode.Open, so the existing file is written over from
            // its start.
            tag = new FileStream(TagPath, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite);
            tagWriter = new EndianWriter(Endianness.BigEndian, tag);
            tagDef.Write(tagWriter);
            tag.Close();
        }
    }
}
