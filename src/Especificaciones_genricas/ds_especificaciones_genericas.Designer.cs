namespace Galnelin.WorkShop.Especificaciones_genricas{
    public class ds_especificaciones_genericas {
        
        
        public ds_especificaciones_genericas() {
        }
    }
}
