/*
 * Keeps the formula, card cost, card bag and formula-material tables. InitData sorts the formulas
 * by id, and the getters search their lists linearly, returning null when nothing matches.
 * GetFormulaMaterial finds the recipe whose material item numbers equal a given array.
 */
using System;
using System.Collections.Generic;
using static protobufdata.Param;
using utils;

namespace managers.data
{
    public class FormulaData
    {
        public static List<Formula> formula;
        public static List<CardCost> cardCost;
        public static List<Cardbag> cardbag;
        private static List<FormulaMaterial> formulaMaterial;

        public static void InitData(List<Formula> formula, List<CardCost> cardCost, List<Cardbag> cardbag, List<FormulaMaterial> formulaMaterial)
        {
            FormulaData.formula = formula;
            // The sort works in place on the caller's list, ascending by id. List.Sort is not
            // stable, so entries with equal ids may change order.
            FormulaData.formula.Sort(delegate(Formula x, Formula y)
            {
                return x.id.CompareTo(y.id);
            });
            FormulaData.cardCost = cardCost;
            FormulaData.cardbag = cardbag;
            FormulaData.formulaMaterial = formulaMaterial;
        }

        public static FormulaMaterial GetFormulaMaterial(int[] arr)
        {
            FormulaMaterial temp;
            foreach (FormulaMaterial material in formulaMaterial)
            {
                // Collects the itemsn of each material and sorts them ascending, so the order of
                // materials in the table does not matter when comparing with arr. The arr argument
                // itself is not sorted here.
                int[] templateArr = new int[material.material.Count];
                for (int i = 0; i < material.material.Count; i++)
                {
                    ItemCount count = material.material[i];
                    templateArr[i] = count.itemsn;
                }

                Array.Sort(templateArr);

                if (ObjectUtils.Compare(templateArr, arr))
                {
                    temp = material;
                    return temp;
                }
            }
            return null;
        }

        public static CardCost GetCost(int quality)
        {
            // Returns the first cost entry with this quality in table order.
            for (int i = 0; i < cardCost.Count; i++)
            {
                CardCost c = cardCost[i];
                if (c.quality == quality)
                {
                    return c;
                }
            }
            return null;
        }

        public static Formula GetFormulaById(int id)
        {
            foreach (Formula data in formula)
            {
                if (data.id == id)
                {
                    return data;
                }
            }
            return null;
        }

    }
}
