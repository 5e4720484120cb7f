/*
 * Computes geometric quantities for six shapes chosen by an integer type id: 0 Tondo, 1
 * Parallelepipedo, 2 Tubo, 3 TuboQuadro, 4 Esagono, 5 AngolareQuadro. Each quantity (Peso, Volume,
 * Sezione, SuperficeLaterale, SuperficeTotale, SuperficePiana) has one dispatcher taking named
 * dimensions and one taking dim1–dim4, and both route to the per-shape V*, Se*, SL* or SP*
 * formulas; Peso multiplies a volume by the factor PS. An unknown id makes every dispatcher return
 * 0. All members are static and keep no state, and results are in whatever units the caller
 * supplies.
 */
using System;

namespace Bralarex.Function
{
    public sealed class CalcoliGeometrici
    {
        //###########
        //## Peso 
        //###########

        public static double Peso(double x, double y, double z, double diamMax, double diamMin, double spessore, double chiave, int IDTipoPezzo, double PS)
        {
            // Chooses the volume formula from IDTipoPezzo and multiplies it by PS through
            // Peso(Volume, PS); each case reads only the dimensions its shape needs, so type 0
            // ignores y, z, diamMin, spessore and chiave.
            double peso = 0;

            switch (IDTipoPezzo)
            {
                case 0:
                    peso = Peso(VTondo(  x,  diamMax),                  PS);
                    break;

                case 1:
                    peso = Peso(VParallelepipedo(x,  y,  z),            PS);
                    break;

                case 2:
                    peso = Peso(VTubo(x, diamMax, diamMin),             PS);
                    break;

                case 3:
                    peso = Peso(VTuboQuadro(x, y, z,  spessore),        PS);
                    break;

                case 4:
                    peso = Peso(VEsagono(x,  chiave),                   PS);
                    break;

                case 5:
                    peso = Peso(VAngolareQuadro(x, y, z, spessore),     PS);
                    break;
                // Unknown ids leave peso at 0 instead of throwing.
                default:
                    break;
            }

            return peso;
        }

        public static double Peso(double dim1, double dim2, double dim3, double dim4, double PS, int IDTipoPezzo)
        {
            // Same dispatch with positional dimensions: dim1 is the length in every case and
            // dim2–dim4 take the shape's other measures in formula parameter order; PS comes
            // before IDTipoPezzo here but last in the named overload.
            double peso = 0;

            switch (IDTipoPezzo)
            {
                case 0:
                    peso = Peso(VTondo(dim1, dim2), PS);
                    break;

                case 1:
                    peso = Peso(VParallelepipedo(dim1, dim2, dim3), PS);
                    break;

                case 2:
                    // For type 2, dim2 is passed as the outer and dim3 as the inner diameter.
                    peso = Peso(VTubo(dim1, dim2, dim3), PS);
                    break;

                case 3:
                    // For types 3 and 5, dim2 and dim3 are the outer sides and dim4 the wall
                    // thickness.
                    peso = Peso(VTuboQuadro(dim1, dim2, dim3, dim4), PS);
                    break;

                case 4:
                    peso = Peso(VEsagono(dim1, dim2), PS);
                    break;

                case 5:
                    peso = Peso(VAngolareQuadro(dim1, dim2, dim3, dim4), PS);
                    break;
                default:
                    break;

            }

            return peso;
        }

        public static double Peso(double Volume, double PS)
        {
            // Weight is plain volume times PS with no unit conversion: a volume of 1000 with PS
            // 0.0079 gives 7.9.
            return Volume * PS;
        }

      
        /// <summary>
        /// Calcolo Volume 
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <param name="z"></param>
        /// <param name="diamMax"></param>
        /// <param name="diamMin"></param>
        /// <param name="spessore"></param>
        /// <param name="IDTipoPezzo"></param>
        public static double Volume(double x, double y, double z, double diamMax, double diamMin, double spessore, double chiave,int IDTipoPezzo)
        {
            // Mirrors the named Peso overload without the PS factor; unlike the Sezione and
            // surface dispatchers, no clamping to 0 is applied to the result.
            double Volume = 0;


            switch (IDTipoPezzo)
            {
                case 0:
                    Volume = VTondo(x, diamMax);
                    break;

                case 1:
                    Volume = VParallelepipedo(x, y, z);
                    break;

                case 2:                    
                    Volume = VTubo(x, diamMax, diamMin);
                    break;

                case 3:                    
                    Volume = VTuboQuadro(x, y, z, spessore);
                    break;

                case 4:                    
                    Volume = VEsagono(x, chiave);
                    break;

                case 5:                     
                    Volume = VAngolareQuadro(x, y, z, spessore);
                    break;
                default:
                    break;
            }

            return Volume;            
        }

        public static double Volume(double dim1, double dim2, double dim3, double dim4, int IDTipoPezzo)
        {
            // Positional form with the same dim1–dim4 mapping as the positional Peso.
            double Volume = 0;
            
            switch (IDTipoPezzo)
            {
                case 0:
                    Volume = VTondo(dim1, dim2);
                    break;

                case 1:
                    Volume = VParallelepipedo(dim1, dim2, dim3);
                    break;

                case 2:
                    Volume = VTubo(dim1, dim2, dim3);
                    break;

                case 3:
                    Volume = VTuboQuadro(dim1, dim2, dim3, dim4);
                    break;

                case 4:
                    Volume = VEsagono(dim1, dim2);
                    break;

                case 5:
                    Volume = VAngolareQuadro(dim1, dim2, dim3, dim4);
                    break;
                default:
                    break;
            }

            return Volume;
        }


        /// <summary>
        /// Volume Tondo
        /// </summary>
        /// <param name="lunghezza"></param>
        /// <param name="diametro"></param>
        /// <returns></returns>
        public static double VTondo(double lunghezza, double diametro)
        {
            // Cylinder volume π r² L from the diameter: diameter 20 and length 100 give r = 10 and
            // about 31415.93.
            double raggio = diametro / 2;
            double volume = System.Math.PI * raggio * raggio  * lunghezza;
            

            return volume;
        }

        /// <summary>
        /// Volume Parallelepipedo
        /// </summary>
        /// <param name="lunghezza"></param>
        /// <param name="larghezza"></param>
        /// <param name="altezza"></param>
        /// <returns></returns>
        public static double VParallelepipedo(double lunghezza, double larghezza, double altezza)
        {
            // Product of the three sides, e.g. 100 × 20 × 10 = 20000.
            double volume = larghezza * altezza * lunghezza;
           

            return volume;
        }


        /// <summary>
        /// Volume Tubo
        /// </summary>
        /// <param name="lunghezza"></param>
        /// <param name="DimEst"></param>
        /// <param name="DimInt"></param>
        /// <returns></returns>
        public static double VTubo( double lunghezza, double DimEst, double DimInt)
        {
            double Volume = 0;
            
            // Both diameters are halved to radii before the ring formula.
            DimEst = DimEst / 2;
            DimInt = DimInt / 2;

            // If the outer size is not larger than the inner one the result stays 0, so equal or
            // swapped diameters never give a negative volume.
            if (DimEst > DimInt)
            {
                // Outer 10 and inner 8 give radii 5 and 4, so (25 − 16) · π ≈ 28.27 per unit
                // length.
                Volume = (DimEst * DimEst - DimInt * DimInt) * System.Math.PI * lunghezza;
            }

            return Volume;
        }


        /// <summary>
        /// Volume TuboQuadro
        /// </summary>
        /// <param name="lunghezza"></param>
        /// <param name="base"></param>
        /// <param name="altezza"></param>
        /// <param name="spessore"></param>
        /// <returns></returns>
        public static double VTuboQuadro(double lunghezza, double base1, double altezza, double spessore)
        {
            double Volume = 0;

            // Each inner side loses two wall thicknesses: 40 × 20 with thickness 2 gives 36 × 16.
            double baseInt = base1 - (spessore * 2);
            double altezzaInt = altezza - (spessore * 2);

            // Outer rectangle minus inner rectangle, times length: (800 − 576) × L = 224 × L; a
            // thickness larger than half a side makes the inner sides negative, and this result is
            // not clamped.
            Volume = ((base1 * altezza) - (baseInt * altezzaInt)) * lunghezza;


            return Volume;
        }

        /// <summary>
        /// Volume AngolareQuadro
        /// </summary>
        /// <param name="lunghezza"></param>
        /// <param name="base"></param>
        /// <param name="altezza"></param>
        /// <param name="spessore"></param>
        /// <returns></returns>
        public static double VAngolareQuadro(double lunghezza, double base1, double altezza, double spessore)
        {
            double Volume = 0;

            double baseInt = base1 - (spessore * 2);
            double altezzaInt = altezza - (spessore * 2);

            // Half of the TuboQuadro section plus spessore², times length: with 40 × 20 and
            // thickness 2 that is 224 / 2 + 4 = 116 per unit length.
            Volume = (((base1 * altezza) - (baseInt * altezzaInt)) * lunghezza) / 2 + spessore * spessore * lunghezza;


            return Volume;
        }

        /// <summary>
        /// Volume Esagono
        /// </summary>
        /// <param name="lunghezza"></param>
        /// <param name="chiave"></param>
        /// <returns></returns>
        public static double VEsagono(double lunghezza, double chiave)
        {
            double volume = 0;

            // Area chiave² · 3 / 2 / √3 times length; chiave 10 gives 150 / 1.732 ≈ 86.60 per unit
            // length.
            volume = chiave * chiave * 3 / 2 / System.Math.Sqrt(3) * lunghezza;

            return volume;
        }



        //################
        //## Sezione
        //################

        /// <summary>
        /// Calcolo Sezione 
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <param name="z"></param>
        /// <param name="diamMax"></param>
        /// <param name="diamMin"></param>
        /// <param name="spessore"></param>
        /// <param name="chiave"></param>
        /// <param name="IDTipoPezzo"></param>
        public static double Sezione(double x, double y, double z, double diamMax, double diamMin, 
                                     double spessore, double chiave,int IDTipoPezzo)
        {
            // Cross-section area only, so the length x is never read; types 1, 3 and 5 take their
            // sides from y and z, types 0 and 2 their diameters from diamMax and diamMin, and type
            // 4 uses chiave.
            double sezione = 0;
            switch (IDTipoPezzo)
            {
                case 0:
                    sezione = SeTondo(diamMax);
                    break;
                case 1:
                    sezione = SeParallelepipedo(y, z);
                    break;
                case 2:
                    sezione = SeTubo(diamMax, diamMin);
                    break;
                case 3:
                    sezione = SeTuboQuadro(y, z, spessore);
                    break;
                case 4:
                    sezione = SeEsagono(chiave);
                    break;
                case 5:
                    sezione = SeAngolareQuadro(y, z, spessore);
                    break;
                default:
                    break;
            }

            //se sezione minore di zero               
            if (sezione < 0)
            {
                // Negative areas are reset to 0; e.g. TuboQuadro 10 × 10 with thickness 20 has
                // inner sides −30 × −30 and a raw area of 100 − 900 = −800.
                sezione = 0;
            }
            return sezione;
        }

        public static double Sezione(double dim1, double dim2, double dim3, double dim4, int IDTipoPezzo)
        {
            // dim1 is not read because sections do not depend on length, so the same dim1–dim4 set
            // used for the positional Volume maps to the same measures here.
            double sezione = 0;
            switch (IDTipoPezzo)
            {
                case 0:
                    sezione = SeTondo(dim2);
                    break;
                case 1:
                    sezione = SeParallelepipedo(dim2, dim3);
                    break;
                case 2:
                    sezione = SeTubo(dim2, dim3);
                    break;
                case 3:
                    sezione = SeTuboQuadro(dim2, dim3, dim4);
                    break;
                case 4:
                    sezione = SeEsagono(dim2);
                    break;
                case 5:
                    sezione = SeAngolareQuadro(dim2, dim3, dim4);
                    break;
                default:
                    break;
            }

            //se sezione minore di zero               
            if (sezione < 0)
            {
                // Same negative-to-zero clamping as the named overload.
                sezione = 0;
            }
            return sezione;
        }

        /// <summary>
        /// Sezione tondo
        /// </summary>
        /// <param name="diametro"></param>
        /// <returns></returns>
        public static double SeTondo(double diametro)
        {
            // Circle area π r²: diameter 20 gives about 314.16.
            double raggio = diametro / 2;
            double sezione = System.Math.PI * raggio * raggio;
            return sezione;
        }

        /// <summary>
        /// Sezione Parallelepipedo
        /// </summary>
        /// <param name="larghezza"></param>
        /// <param name="altezza"></param>
        /// <returns></returns>
        public static double SeParallelepipedo(double larghezza, double altezza)
        {
            // Width times height, e.g. 20 × 10 = 200.
            double sezione = larghezza * altezza;
            return sezione;
        }

        /// <summary>
        /// Sezione Tubo
        /// </summary>
        /// <param name="DimEst"></param>
        /// <param name="DimInt"></param>
        /// <returns></returns>
        public static double SeTubo(double DimEst, double DimInt)
        {
            double Sezione = 0;

            // Diameters become radii; an outer size not above the inner one leaves the area at 0.
            DimEst = DimEst / 2;
            DimInt = DimInt / 2;

            if (DimEst > DimInt)
            {
                // Outer 10 and inner 8 give (25 − 16) · π = 9π ≈ 28.27.
                Sezione = (DimEst * DimEst - DimInt * DimInt) * System.Math.PI;
            }

            return Sezione;
        }

        /// <summary>
        /// Sezione TuboQuadro
        /// </summary>
        /// <param name="base"></param>
        /// <param name="altezza"></param>
        /// <param name="spessore"></param>
        /// <returns></returns>
        public static double SeTuboQuadro(double base1, double altezza, double spessore)
        {
            double Sezione = 0;

            // Inner sides shrink by two thicknesses; 40 × 20 with thickness 2 gives 36 × 16 and an
            // area of 800 − 576 = 224.
            double baseInt = base1 - (spessore * 2);
            double altezzaInt = altezza - (spessore * 2);


            Sezione = (base1 * altezza) - (baseInt * altezzaInt);


            return Sezione;
        }

         

        /// <summary>
        /// Sezione AngolareQuadro
        /// </summary>
        /// <param name="base"></param>
        /// <param name="altezza"></param>
        /// <param name="spessore"></param>
        /// <returns></returns>
        public static double SeAngolareQuadro(double base1, double altezza, double spessore)
        {
            double Sezione = 0;

            double baseInt = base1 - (spessore * 2);
            double altezzaInt = altezza - (spessore * 2);

            // Half the TuboQuadro area plus spessore²: 40 × 20 with thickness 2 gives 224 / 2 + 4
            // = 116, the same value VAngolareQuadro gives per unit length.
            Sezione = (base1 * altezza - baseInt * altezzaInt) / 2 + spessore * spessore;


            return Sezione;
        }

        /// <summary>
        /// Sezione Esagono
        /// </summary>
        /// <param name="chiave"></param>
        /// <returns></returns>
        public static double SeEsagono(double chiave)
        {
            double sezione = 0;

            // Same area as VEsagono without the length factor: chiave 10 gives about 86.60.
            sezione = chiave * chiave * 3 / 2 / System.Math.Sqrt(3);

            return sezione;
        }




        //########################
        //## SuperficieLaterale
        //########################

        /// <summary>
        /// Calcolo SuperficeLaterale 
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <param name="z"></param>
        /// <param name="diamMax"></param>
        /// <param name="diamMin"></param>
        /// <param name="spessore"></param>
        /// <param name="chiave"></param>
        /// <param name="IDTipoPezzo"></param>
        public static double SuperficeLaterale(double x, double y, double z, double diamMax, double diamMin, double spessore, double chiave, int IDTipoPezzo)
        {
            // Dispatches to the SL* formulas with the same argument mapping as the named Volume;
            // any negative result is reset to 0.
            double superficeLaterale = 0;
            switch (IDTipoPezzo)
            {
                case 0:
                    superficeLaterale = SLTondo(x, diamMax);
                    break;
                case 1:
                    superficeLaterale = SLParallelepipedo(x, y, z);
                    break;
                case 2:
                    superficeLaterale = SLTubo(x, diamMax, diamMin);
                    break;
                case 3:
                    superficeLaterale = SLTuboQuadro(x, y, z, spessore);
                    break;
                case 4:
                    superficeLaterale = SLEsagono(x, chiave);
                    break;
                case 5:
                    superficeLaterale = SLAngolareQuadro(x, y, z, spessore);
                    break;
                default:
                    break;
            }

            //se sezione minore di zero               
            if (superficeLaterale < 0)
            {
                superficeLaterale = 0;
            }
            return superficeLaterale;
        }

        public static double SuperficeLaterale(double dim1, double dim2, double dim3, double dim4, int IDTipoPezzo)
        {
            // Positional form with dim1 as the length, as in the positional Volume.
            double superficeLaterale = 0;
            switch (IDTipoPezzo)
            {
                case 0:
                    superficeLaterale = SLTondo(dim1, dim2);
                    break;
                case 1:
                    superficeLaterale = SLParallelepipedo(dim1, dim2, dim3);
                    break;
                case 2:
                    superficeLaterale = SLTubo(dim1, dim2, dim3);
                    break;
                case 3:
                    superficeLaterale = SLTuboQuadro(dim1, dim2, dim3, dim4);
                    break;
                case 4:
                    superficeLaterale = SLEsagono(dim1, dim2);
                    break;
                case 5:
                    superficeLaterale = SLAngolareQuadro(dim1, dim2, dim3, dim4);
                    break;
                default:
                    break;
            }

            //se sezione minore di zero               
            if (superficeLaterale < 0)
            {
                superficeLaterale = 0;
            }
            return superficeLaterale;
        }

        /// <summary>
        /// Superfice Laterale Tondo
        /// </summary>
        /// <param name="lunghezza"></param>
        /// <param name="diametro"></param>
        /// <returns></returns>
        public static double SLTondo(double lunghezza, double diametro)
        {
            // Circumference times length, 2π r L: diameter 20 and length 100 give about 6283.19.
            double raggio = diametro / 2;
            double sl = 2 * System.Math.PI * raggio  * lunghezza;


            return sl;
        }

        /// <summary>
        /// Superfice Laterale Parallelepipedo
        /// </summary>
        /// <param name="lunghezza"></param>
        /// <param name="larghezza"></param>
        /// <param name="altezza"></param>
        /// <returns></returns>
        public static double SLParallelepipedo(double lunghezza, double larghezza, double altezza)
        {
            // Perimeter of the width × height rectangle times length, without the end faces, which
            // SuperficeTotale adds: 2 × (20 + 10) × 100 = 6000.
            double sl = 2 * (larghezza + altezza) * lunghezza;

            return sl;
        }


        /// <summary>
        /// Superfice Laterale Tubo
        /// </summary>
        /// <param name="lunghezza"></param>
        /// <param name="DimEst"></param>
        /// <param name="DimInt"></param>
        /// <returns></returns>
        public static double SLTubo(double lunghezza, double DimEst, double DimInt)
        {
            double slEst = 0;
            double slInt = 0;

            DimEst = DimEst / 2;
            DimInt = DimInt / 2;

            if (DimEst > DimInt)
            {
                // Outer and inner circumferences are both counted: outer 10, inner 8 and length 1
                // give 2π · 5 + 2π · 4 = 18π ≈ 56.55; an outer size not above the inner one
                // returns 0.
                slEst = 2 * DimEst * System.Math.PI * lunghezza;
                slInt = 2 * DimInt * System.Math.PI * lunghezza;
            }

            return slEst + slInt;
        }


        /// <summary>
        /// Superfice Laterale TuboQuadro
        /// </summary>
        /// <param name="lunghezza"></param>
        /// <param name="base"></param>
        /// <param name="altezza"></param>
        /// <param name="spessore"></param>
        /// <returns></returns>
        public static double SLTuboQuadro(double lunghezza, double base1, double altezza, double spessore)
        {
            double slEst = 0;
            double slInt = 0;

            double baseInt = base1 - (spessore * 2);
            double altezzaInt = altezza - (spessore * 2);

            // Outer and inner perimeters are added; 40 × 20 with thickness 2 gives 2 × 60 + 2 × 52
            // = 224 per unit length.
            slEst = 2 * (base1 + altezza) * lunghezza;
            slInt = 2 * (baseInt + altezzaInt) * lunghezza;

            return slEst + slInt;
        }

        /// <summary>
        /// SLAngolareQuadro
        /// </summary>
        /// <param name="lunghezza"></param>
        /// <param name="base"></param>
        /// <param name="altezza"></param>
        /// <param name="spessore"></param>
        /// <returns></returns>
        public static double SLAngolareQuadro(double lunghezza, double base1, double altezza, double spessore)
        {
            double slEst = 0;
            double slInt = 0;

            double baseInt = base1 - (spessore * 2);
            double altezzaInt = altezza - (spessore * 2);

            slEst = 2 * (base1 + altezza) * lunghezza;
            slInt = 2 * (baseInt + altezzaInt) * lunghezza;

            // Half the TuboQuadro lateral area plus 4 · spessore per unit length: with 40 × 20 and
            // thickness 2, 224 / 2 + 8 = 120.
            return (slEst + slInt) / 2 + 4 * spessore * lunghezza;
        }

        /// <summary>
        /// SLEsagono
        /// </summary>
        /// <param name="lunghezza"></param>
        /// <param name="chiave"></param>
        /// <returns></returns>
        public static double SLEsagono(double lunghezza, double chiave)
        {
            double sl = 0;

            // Multiplies 6 by chiave / 2 / 0.866 and the length; chiave 10 and length 1 give 30 /
            // 0.866 ≈ 34.64.
            sl = 6 * chiave / 2 / 0.866 * lunghezza;

            return sl;
        }


        /// <summary>
        /// Calcolo SuperficeTotale ( Superficie Laterale + 2 Facciate )
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <param name="z"></param>
        /// <param name="diamMax"></param>
        /// <param name="diamMin"></param>
        /// <param name="chiave"></param>
        public static double SuperficeTotale(double x, double y, double z, double diamMax, double diamMin, double spessore, double chiave,int IDTipoPezzo)
        {
            // Lateral area plus two cross sections; the Se* helpers are called directly, so only
            // the sum is clamped, not each section on its own.
            double superficeTotale = 0;
            switch (IDTipoPezzo)
            {
                case 0:
                    // Diameter 20 and length 100 give 6283.19 + 2 × 314.16 ≈ 6911.50.
                    superficeTotale = SLTondo(x, diamMax) + SeTondo(diamMax) * 2;
                    break;
                case 1:
                    superficeTotale = SLParallelepipedo(x, y, z) + SeParallelepipedo(y, z) * 2;
                    break;
                case 2:
                    // Outer 10, inner 8 and length 1 give 56.55 + 2 × 28.27 ≈ 113.10.
                    superficeTotale = SLTubo(x, diamMax, diamMin) + SeTubo(diamMax, diamMin) * 2;
                    break;
                case 3:
                    superficeTotale = SLTuboQuadro(x, y, z, spessore) + SeTuboQuadro(y, z, spessore) * 2;
                    break;
                case 4:
                    superficeTotale = SLEsagono(x, chiave) + SeEsagono(chiave) * 2;
                    break;
                case 5:
                    superficeTotale = SLAngolareQuadro(x, y, z, spessore) + SeAngolareQuadro(y, z, spessore) * 2;
                    break;
                default:
                    break;
            }

            //se sezione minore di zero               
            if (superficeTotale < 0)
            {
                superficeTotale = 0;
            }

            return superficeTotale;
        }

        public static double SuperficeTotale(double dim1, double dim2, double dim3, double dim4,int IDTipoPezzo)
        {
            // Positional form using the same dim1–dim4 mapping as the positional SuperficeLaterale
            // and Sezione.
            double superficeTotale = 0;
            switch (IDTipoPezzo)
            {
                case 0:
                    superficeTotale = SLTondo(dim1, dim2) + SeTondo(dim2) * 2;
                    break;
                case 1:
                    superficeTotale = SLParallelepipedo(dim1, dim2, dim3) + SeParallelepipedo(dim2, dim3) * 2;
                    break;
                case 2:
                    superficeTotale = SLTubo(dim1, dim2, dim3) + SeTubo(dim2, dim3) * 2;
                    break;
                case 3:
                    superficeTotale = SLTuboQuadro(dim1, dim2, dim3, dim4) + SeTuboQuadro(dim2, dim3, dim4) * 2;
                    break;
                case 4:
                    superficeTotale = SLEsagono(dim1, dim2) + SeEsagono(dim2) * 2;
                    break;
                case 5:
                    superficeTotale = SLAngolareQuadro(dim1, dim2, dim3, dim4) + SeAngolareQuadro(dim2, dim3, dim4) * 2;
                    break;
                default:
                    break;
            }

            //se sezione minore di zero               
            if (superficeTotale < 0)
            {
                superficeTotale = 0;
            }

            return superficeTotale;
        }


        /// <summary>
        /// Calcolo SuperficePiana è solo per tipo parallelepipedo
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <param name="z"></param>
        /// <param name="diamMax"></param>
        /// <param name="diamMin"></param>
        /// <param name="spessore"></param>
        /// <param name="chiave"></param>
        /// <param name="IDTipoPezzo"></param>
        public static double SuperficePiana(double x, double y, double z, double diamMax, double diamMin, double spessore, double chiave, int IDTipoPezzo)
        {
            // Only type 1 has a nonzero flat area; every other listed id and any unknown id return
            // 0.
            double superficePiana = 0;

            switch (IDTipoPezzo)
            {
                case 0:
                    superficePiana = 0;
                    break;
                case 1:
                    // Passes the length x and the width y; z is not used, so 100 × 20 gives 2000.
                    superficePiana = SPParallelepipedo(x, y);
                    break;
                case 2:
                    superficePiana = 0;
                    break;
                case 3:
                    superficePiana = 0;
                    break;
                case 4:
                    superficePiana = 0;
                    break;
                case 5:
                    superficePiana = 0;
                    break;
                default:
                    break;
            }

            //se sezione minore di zero               
            if (superficePiana < 0)
            {
                superficePiana = 0;
            }

            return superficePiana;
        }

        public static double SuperficePiana(double dim1, double dim2, double dim3, double dim4, int IDTipoPezzo)
        {
            double superficePiana = 0;

            switch (IDTipoPezzo)
            {
                case 0:
                    superficePiana = 0;
                    break;
                case 1:
                    // dim1 is the length and dim2 the width, matching the positional Volume.
                    superficePiana = SPParallelepipedo(dim1, dim2);
                    break;
                case 2:
                    superficePiana = 0;
                    break;
                case 3:
                    superficePiana = 0;
                    break;
                case 4:
                    superficePiana = 0;
                    break;
                case 5:
                    superficePiana = 0;
                    break;
                default:
                    break;
            }

            //se sezione minore di zero               
            if (superficePiana < 0)
            {
                superficePiana = 0;
            }

            return superficePiana;
        }


        /// <summary>
        /// Superfice Piana Parallelepipedo
        /// </summary>
        /// <param name="lunghezza"></param>
        /// <param name="larghezza"></param>
        public static double SPParallelepipedo(double lunghezza, double larghezza)
        {
            // A single face, length × width, with no factor of 2 and no thickness term.
            double sp = larghezza * lunghezza;

            return sp;
        }

    }
}
