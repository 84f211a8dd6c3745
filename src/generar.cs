/*
 * Spawns one prefab at a time as a child of a shared parent object, and removes spawned objects
 * again. Each public method takes no arguments and returns nothing, so it can be wired to a UI
 * event such as a button click. Every create method does the same three things: it instantiates
 * its own prefab field under padre, resets the local position to the shared Z offset, and records
 * the new object in ultimo. Removal works two ways. eliminarultimo uses the single ultimo
 * reference, while eliminartodo and eliminarunoauno search the scene for objects tagged "molto", a
 * tag this class never assigns itself.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using System.Net.Sockets;

/// <summary>
/// Unity serializes the public GameObject fields below, so each prefab and padre are set in the
/// Inspector. If a prefab field is left unassigned, Instantiate receives null and its create method
/// throws.
/// </summary>
public class generar : MonoBehaviour
{

    //SObjets a instalar - objetos molonos
    public GameObject prefab_gusy1, prefab_gusy2, prefab_gusy3, prefab_gusy4, prefab_gusy5, prefab_gusy6, prefab_gusy7, prefab_gusy8, prefab_gusy9, prefab_gusy10, prefab_gusy11, prefab_gusy12, prefab_gusy13, prefab_gusy14, prefab_gusy15, prefab_gusy16, prefab_gusy17, prefab_gusy18, prefab_gusy19, prefab_gusy20, prefab_gusy21, prefab_gusy22, prefab_gusy23, prefab_gusy24, prefab_gusy25;
    /// <summary>
    /// Each field in this list is read by exactly one crearletra method. Suffixed variants get
    /// their own field and method instead of a parameter, so every variant needs its own Inspector
    /// assignment.
    /// </summary>
    public GameObject prefab_a, prefab_a_amarilla, prefab_a_magenta, prefab_a_verde,prefab_b, prefab_c, prefab_d, prefab_e, prefab_e_amarilla, prefab_e_azul, prefab_e_verde, prefab_f, prefab_g, prefab_h, prefab_i, prefab_i_azul, prefab_i_magenta, prefab_i_verde, prefab_j, prefab_k, prefab_l, prefab_m, prefab_n, prefab_ene, prefab_o, prefab_o_azul, prefab_o_magenta, prefab_o_verde, prefab_p, prefab_q, prefab_r, prefab_s, prefab_t, prefab_u, prefab_u_amarilla, prefab_u_roja, prefab_u_violeta, prefab_v, prefab_w, prefab_x, prefab_y, prefab_z;
    /// <summary>
    /// The methods from crearbandera to crearelemento6 read these fields, one field per method. The
    /// methods are not in the same order as the declarations.
    /// </summary>
    public GameObject prefab_bandera, prefabglobos, prefab_gorro1, prefab_gorro2, prefab_tarta, prefab_elemento11, prefab_elemento12, prefab_elemento13, prefab_navidad1, prefab_navidad2, prefab_navidad5, prefab_navidad6, prefab_navidad8, prefab_navidad9, prefab_navidad10, prefab_navidad11, prefab_navidad12, prefab_navidad13, prefabbiberon, prefabchupete, prefabcorazon, prefabcorona, prefabcorona2, prefabflor, prefabestrella, prefaboso, prefabsonajero, prefab_elemento8, prefab_elemento9, prefab_elemento10, prefab_elemento18, prefab_elemento19, prefab_elemento14, prefab_elemento7, prefab_elemento5, prefab_elemento6, prefabelemento2777;
    /// <summary>
    /// padre is the parent under which every create method places its object, and all local
    /// positions are measured from it. ultimo is overwritten by every successful create call and is
    /// changed by no removal method.
    /// </summary>
    public GameObject padre, ultimo;

    /// <summary>
    /// Offset along the parent's local Z axis, not a world coordinate, because every create method
    /// resets localPosition after spawning. Every piece gets the same offset, so pieces
    /// placed in sequence sit at exactly the same spot until something else moves them.
    /// </summary>
    float distancia = -800;
    void Start()
    {

    }
    // Update is called once per frame
    void Update()
    {

    }

    //COLOCAR objetos INSTANCIAR

    // abecedario

    public void crearletra_a()
    {
        // With a parent argument, this Instantiate overload reads the position and rotation as
        // world space. The object first lands at world (0, 0, distancia) and keeps that world pose
        // when attached to padre. If prefab_a or padre is unassigned, this line throws and ultimo
        // keeps its old value.
        GameObject objeto = Instantiate(prefab_a, new Vector3(0, 0, distancia), Quaternion.Euler(0, 0, 0),
        padre.transform);
        // Writes the same numbers again, this time in padre's space. Example: with padre at world
        // (10, 0, 0), unrotated and at scale 1, the object ends at world (10, 0, -800). With padre
        // scaled by 2, it ends at (10, 0, -1600).
        objeto.transform.localPosition = new Vector3(0, 0, distancia);
        // Runs only after both placement steps succeed and replaces the previous reference. The
        // earlier object stays in the scene but can no longer be reached through ultimo.
        ultimo=objeto;
    }
    public void crearletra_a_amarilla()
    {
        // Only the position is reset to local space. The rotation stays the identity world
        // rotation passed here, so a rotated padre does not turn the new object to match its own
        // orientation.
        GameObject objeto = Instantiate(prefab_a_amarilla , new Vector3(0, 0, distancia), Quaternion.Euler(0, 0, 0),
        padre.transform);
        objeto.transform.localPosition = new Vector3(0, 0, distancia);
        // Calling any create method twice makes two separate copies at the same spot. Only the
        // second copy is kept in ultimo.
        ultimo=objeto;
    }
    public void crearletra_a_magenta()
    {
        // padre.transform is evaluated before Instantiate runs. If padre is missing, this throws
        // before any object exists, and every create method shares this dependency.
        GameObject objeto = Instantiate(prefab_a_magenta, new Vector3(0, 0, distancia), Quaternion.Euler(0, 0, 0),
        padre.transform);
        objeto.transform.localPosition = new Vector3(0, 0, distancia);
        ultimo=objeto;
    }
     public void crearletra_a_verde()
    {
        // The source is prefab_a_verde. Apart from the field, the steps match crearletra_a
        // exactly, so a change to placement has to be repeated in every create method.
        GameObject objeto = Instantiate(prefab_a_verde, new Vector3(0, 0, distancia), Quaternion.Euler(0, 0, 0),
        padre.transform);
        objeto.transform.localPosition = new Vector3(0, 0, distancia);
        ultimo=objeto;
    }
    public void crearletra_b()
    {
        // From here on, placement depends only on distancia and never on which prefab is used.
        // Pieces created one after another are not laid out side by side by this code.
        GameObject objeto = Instantiate(prefab_b, new Vector3(0, 0, distancia), Quaternion.Euler(0, 0, 0),
        padre.transform);
        objeto.transform.localPosition = new Vector3(0, 0, distancia);
        ultimo=objeto;
    }
    public void crearletra_c()
    {
        // Because prefab_c's root position is replaced by the values passed here, any offset saved
        // on the prefab root has no effect. Offsets on its child objects still apply.
        GameObject objeto = Instantiate(prefab_c, new Vector3(0, 0, distancia), Quaternion.Euler(0, 0, 0),
        padre.transform);
        objeto.transform.localPosition = new Vector3(0, 0, distancia);
        ultimo=objeto;
    }
    public void crearletra_d()
    {
        // Same pattern with prefab_d. The object becomes a child of padre, so moving, hiding or
        // destroying padre also affects it.
        GameObject objeto = Instantiate(prefab_d, new Vector3(0, 0, distancia), Quaternion.Euler(0, 0, 0),
        padre.transform);
        objeto.transform.localPosition = new Vector3(0, 0, distancia);
        ultimo=objeto;
    }
    public void crearletra_e()
    {
        // prefab_e and its three suffixed variants below are four independent fields. Creating one
        // variant does not remove or replace another that is already placed.
        GameObject objeto = Instantiate(prefab_e, new Vector3(0, 0, distancia), Quaternion.Euler(0, 0, 0),
        padre.transform);
        objeto.transform.localPosition = new Vector3(0, 0, distancia);
        ultimo=objeto;
    }
    public void crearletra_e_amarilla()
    {
        // The source is prefab_e_amarilla. The piece lands exactly where any earlier piece still
        // sits, since all share the local point (0, 0, distancia).
        GameObject objeto = Instantiate(prefab_e_amarilla, new Vector3(0, 0, distancia), Quaternion.Euler(0, 0, 0),
        padre.transform);
        objeto.transform.localPosition = new Vector3(0, 0, distancia);
        
        ultimo=objeto;
    }
    public void crearletra_e_azul()
    {
        // prefab_e_azul follows the same three steps. If this call throws, ultimo still points to
        // whatever was created before.
        GameObject objeto = Instantiate(prefab_e_azul, new Vector3(0, 0, distancia), Quaternion.Euler(0, 0, 0),
        padre.transform);
        objeto.transform.localPosition = new Vector3(0, 0, distancia);
        ultimo=objeto;
    }
    public void crearletra_e_verde()
    {
        // prefab_e_verde uses the same local reset. If padre has a non-uniform scale, the -800
        // offset is stretched only along padre's Z scale.
        GameObject objeto = Instantiate(prefab_e_verde, new Vector3(0, 0, distancia), Quaternion.Euler(0, 0, 0),
        padre.transform);
        objeto.transform.localPosition = new Vector3(0, 0, distancia);
        ultimo=objeto;
    }
    public void crearletra_f()
    {
        // prefab_f is placed with the same world-then-local sequence. The first world position is
        // overwritten one line later and so only matters for that instant.
        GameObject objeto = Instantiate(prefab_f , new Vector3(0, 0, distancia), Quaternion.Euler(0, 0, 0),
        padre.transform);
        objeto.transform.localPosition = new Vector3(0, 0, distancia);
        ultimo=objeto;
    }
    public void crearletra_g()
    {
        // The object is already a child of padre at this point. The localPosition written next is
        // therefore measured from padre's pivot and transformed by padre's rotation and scale.
        GameObject objeto = Instantiate(prefab_g, new Vector3(0, 0, distancia), Quaternion.Euler(0, 0, 0),
        padre.transform);
        objeto.transform.localPosition = new Vector3(0, 0, distancia);
        ultimo=objeto;
    }
    public void crearletra_h()
    {
        // prefab_h follows the shared pattern and becomes the new ultimo, displacing the previous
        // reference.
        GameObject objeto = Instantiate(prefab_h , new Vector3(0, 0, distancia), Quaternion.Euler(0, 0, 0),
        padre.transform);
        objeto.transform.localPosition = new Vector3(0, 0, distancia);
        ultimo=objeto;
    }
    public void crearletra_i()
    {
        // prefab_i is the base of a group of four fields. The variants after it each need their
        // own method, because no method takes a parameter.
        GameObject objeto = Instantiate(prefab_i , new Vector3(0, 0, distancia), Quaternion.Euler(0, 0, 0),
        padre.transform);
        objeto.transform.localPosition = new Vector3(0, 0, distancia);
        ultimo=objeto;
    }
        public void crearletra_i_azul()
    {
        // The source is prefab_i_azul. The shared offset means this variant overlaps any other
        // piece still under padre.
        GameObject objeto = Instantiate(prefab_i_azul , new Vector3(0, 0, distancia), Quaternion.Euler(0, 0, 0),
        padre.transform);
        objeto.transform.localPosition = new Vector3(0, 0, distancia);
        ultimo=objeto;
    }
        public void crearletra_i_magenta()
    {
        // prefab_i_magenta uses identical steps. Only the prefab field differs from
        // crearletra_i_azul and crearletra_i_verde.
        GameObject objeto = Instantiate(prefab_i_magenta , new Vector3(0, 0, distancia), Quaternion.Euler(0, 0, 0),
        padre.transform);
        objeto.transform.localPosition = new Vector3(0, 0, distancia);
        ultimo=objeto;
    }
        public void crearletra_i_verde()
    {
        // The source is prefab_i_verde. This assignment is what eliminarultimo would remove next.
        GameObject objeto = Instantiate(prefab_i_verde , new Vector3(0, 0, distancia), Quaternion.Euler(0, 0, 0),
        padre.transform);
        objeto.transform.localPosition = new Vector3(0, 0, distancia);
        ultimo=objeto;
    }
    public void crearletra_j()
    {
        // Same three steps with prefab_j. An unassigned field throws from Instantiate, and no
        // object is created.
        GameObject objeto = Instantiate(prefab_j , new Vector3(0, 0, distancia), Quaternion.Euler(0, 0, 0),
        padre.transform);
        objeto.transform.localPosition = new Vector3(0, 0, distancia);
        ultimo=objeto;
    }
    public void crearletra_k()
    {
        GameObject objeto = Instantiate(prefab_k , new Vector3(0, 0, distancia), Quaternion.Euler(0, 0, 0),
        padre.transform);
        objeto.transform.localPosition = new Vector3(0, 0, distancia);
        ultimo=objeto;
    }
    public void crearletra_l()
    {
        // prefab_l is handled like the others. Nothing here checks whether an identical piece
        // already exists, so duplicates pile up.
        GameObject objeto = Instantiate(prefab_l , new Vector3(0, 0, distancia), Quaternion.Euler(0, 0, 0),
        padre.transform);
        objeto.transform.localPosition = new Vector3(0, 0, distancia);
        ultimo=objeto;
    }
    public void crearletra_m()
    {
        GameObject objeto = Instantiate(prefab_m , new Vector3(0, 0, distancia), Quaternion.Euler(0, 0, 0),
        padre.transform);
        objeto.transform.localPosition = new Vector3(0, 0, distancia);
        ultimo=objeto;
    }
    public void crearletra_n()
    {
        // prefab_n and prefab_ene are separate fields with separate methods, although their
        // placement code is identical.
        GameObject objeto = Instantiate(prefab_n , new Vector3(0, 0, distancia), Quaternion.Euler(0, 0, 0),
        padre.transform);
        objeto.transform.localPosition = new Vector3(0, 0, distancia);
        ultimo=objeto;
    }
    public void crearletra_ene()
    {
        GameObject objeto = Instantiate(prefab_ene , new Vector3(0, 0, distancia), Quaternion.Euler(0, 0, 0),
        padre.transform);
        objeto.transform.localPosition = new Vector3(0, 0, distancia);
        ultimo=objeto;
    }
    public void crearletra_o()
    {
        // prefab_o starts another group of four fields. Each group member is placed at the same
        // local point.
        GameObject objeto = Instantiate(prefab_o, new Vector3(0, 0, distancia), Quaternion.Euler(0, 0, 0),
        padre.transform);
        objeto.transform.localPosition = new Vector3(0, 0, distancia);
        ultimo=objeto;
    }
     public void crearletra_o_azul()
    {
        GameObject objeto = Instantiate(prefab_o_azul, new Vector3(0, 0, distancia), Quaternion.Euler(0, 0, 0),
        padre.transform);
        objeto.transform.localPosition = new Vector3(0, 0, distancia);
        ultimo=objeto;
    }
       public void crearletra_o_magenta()
    {
        // The source is prefab_o_magenta. The rotation is not reset locally, so it stays
        // world-aligned as described in crearletra_a_amarilla.
        GameObject objeto = Instantiate(prefab_o_magenta, new Vector3(0, 0, distancia), Quaternion.Euler(0, 0, 0),
        padre.transform);
        objeto.transform.localPosition = new Vector3(0, 0, distancia);
        ultimo=objeto;
    }
       public void crearletra_o_verde()
    {
        GameObject objeto = Instantiate(prefab_o_verde, new Vector3(0, 0, distancia), Quaternion.Euler(0, 0, 0),
        padre.transform);
        objeto.transform.localPosition = new Vector3(0, 0, distancia);
        ultimo=objeto;
    }
    public void crearletra_p()
    {
        // prefab_p is placed at padre-local (0, 0, -800) for as long as distancia keeps its
        // initial value.
        GameObject objeto = Instantiate(prefab_p , new Vector3(0, 0, distancia), Quaternion.Euler(0, 0, 0),
        padre.transform);
        objeto.transform.localPosition = new Vector3(0, 0, distancia);
        ultimo=objeto;
    }
    public void crearletra_q()
    {
        GameObject objeto = Instantiate(prefab_q , new Vector3(0, 0, distancia), Quaternion.Euler(0, 0, 0),
        padre.transform);
        objeto.transform.localPosition = new Vector3(0, 0, distancia);
        ultimo=objeto;
    }
    public void crearletra_r()
    {
        // Same pattern with prefab_r. The new object is the only one eliminarultimo can reach
        // after this call.
        GameObject objeto = Instantiate(prefab_r, new Vector3(0, 0, distancia), Quaternion.Euler(0, 0, 0),
        padre.transform);
        objeto.transform.localPosition = new Vector3(0, 0, distancia);
        ultimo=objeto;
    }
    public void crearletra_s()
    {
        GameObject objeto = Instantiate(prefab_s, new Vector3(0, 0, distancia), Quaternion.Euler(0, 0, 0),
        padre.transform);
        objeto.transform.localPosition = new Vector3(0, 0, distancia);
        ultimo=objeto;
    }
    public void crearletra_t()
    {
        // prefab_t follows the shared sequence, including the two writes of the same coordinates
        // in different spaces.
        GameObject objeto = Instantiate(prefab_t , new Vector3(0, 0, distancia), Quaternion.Euler(0, 0, 0),
        padre.transform);
        objeto.transform.localPosition = new Vector3(0, 0, distancia);
        ultimo=objeto;
    }
    public void crearletra_u()
    {
        GameObject objeto = Instantiate(prefab_u, new Vector3(0, 0, distancia), Quaternion.Euler(0, 0, 0),
        padre.transform);
        objeto.transform.localPosition = new Vector3(0, 0, distancia);
        ultimo=objeto;
    }
    public void crearletra_u_amarilla()
    {
        // prefab_u_amarilla begins the u variants. Each one replaces ultimo without touching the
        // pieces already placed.
        GameObject objeto = Instantiate(prefab_u_amarilla, new Vector3(0, 0, distancia), Quaternion.Euler(0, 0, 0),
        padre.transform);
        objeto.transform.localPosition = new Vector3(0, 0, distancia);
        ultimo=objeto;
    }
        public void crearletra_u_roja()
    {
        GameObject objeto = Instantiate(prefab_u_roja , new Vector3(0, 0, distancia), Quaternion.Euler(0, 0, 0),
        padre.transform);
        objeto.transform.localPosition = new Vector3(0, 0, distancia);
        ultimo=objeto;
    }
        public void crearletra_u_violeta()
    {
        // The source is prefab_u_violeta, with the same steps and the same failure behaviour when
        // the field or padre is missing.
        GameObject objeto = Instantiate(prefab_u_violeta , new Vector3(0, 0, distancia), Quaternion.Euler(0, 0, 0),
        padre.transform);
        objeto.transform.localPosition = new Vector3(0, 0, distancia);
        ultimo=objeto;
    }
    public void crearletra_v()
    {
        GameObject objeto = Instantiate(prefab_v, new Vector3(0, 0, distancia), Quaternion.Euler(0, 0, 0),
        padre.transform);
        objeto.transform.localPosition = new Vector3(0, 0, distancia);
        ultimo=objeto;
    }
    public void crearletra_w()
    {
        // prefab_w is placed identically. Since every create method writes ultimo last, a throw on
        // an earlier line leaves the reference unchanged.
        GameObject objeto = Instantiate(prefab_w, new Vector3(0, 0, distancia), Quaternion.Euler(0, 0, 0),
        padre.transform);
        objeto.transform.localPosition = new Vector3(0, 0, distancia);
        ultimo=objeto;
    }
    public void crearletra_x()
    {
        GameObject objeto = Instantiate(prefab_x, new Vector3(0, 0, distancia), Quaternion.Euler(0, 0, 0),
        padre.transform);
        objeto.transform.localPosition = new Vector3(0, 0, distancia);
        ultimo=objeto;
    }
    public void crearletra_y()
    {
        // Same three steps with prefab_y. The piece keeps padre as its parent until something
        // outside this class moves it.
        GameObject objeto = Instantiate(prefab_y, new Vector3(0, 0, distancia), Quaternion.Euler(0, 0, 0),
        padre.transform);
        objeto.transform.localPosition = new Vector3(0, 0, distancia);
        ultimo=objeto;
    }
    public void crearletra_z()
    {
        // prefab_z closes the crearletra methods. All of them differ only in the prefab field they
        // read.
        GameObject objeto = Instantiate(prefab_z, new Vector3(0, 0, distancia), Quaternion.Euler(0, 0, 0),
        padre.transform);
        objeto.transform.localPosition = new Vector3(0, 0, distancia);
        ultimo=objeto;
    }

    //gusy1

        public void creargusy1()
    {
        // Each creargusy method repeats the crearletra steps, using the prefab_gusy field with the
        // same number. Pieces from different numbers all stack at the same local point under
        // padre.
        GameObject objeto = Instantiate(prefab_gusy1, new Vector3(0, 0, distancia), Quaternion.Euler(0, 0, 0),
        padre.transform);
        objeto.transform.localPosition = new Vector3(0, 0, distancia);
        ultimo=objeto;
    }
            public void creargusy2()
    {
        GameObject objeto = Instantiate(prefab_gusy2, new Vector3(0, 0, distancia), Quaternion.Euler(0, 0, 0),
        padre.transform);
        objeto.transform.localPosition = new Vector3(0, 0, distancia);
        ultimo=objeto;
    }
            public void creargusy3()
    {
        GameObject objeto = Instantiate(prefab_gusy3, new Vector3(0, 0, distancia), Quaternion.Euler(0, 0, 0),
        padre.transform);
        // Resets prefab_gusy3's copy to padre-local (0, 0, distancia), exactly as the crearletra
        // methods do.
        objeto.transform.localPosition = new Vector3(0, 0, distancia);
        ultimo=objeto;
    }
        public void creargusy4()
    {
        GameObject objeto = Instantiate(prefab_gusy4, new Vector3(0, 0, distancia), Quaternion.Euler(0, 0, 0),
        padre.transform);
        objeto.transform.localPosition = new Vector3(0, 0, distancia);
        ultimo=objeto;
    }
            public void creargusy5()
    {
        GameObject objeto = Instantiate(prefab_gusy5, new Vector3(0, 0, distancia), Quaternion.Euler(0, 0, 0),
        padre.transform);
        // prefab_gusy5 becomes ultimo once placement succeeds. Earlier gusy pieces stay in place
        // but can only be removed through the tag search.
        objeto.transform.localPosition = new Vector3(0, 0, distancia);
        ultimo=objeto;
    }
            public void creargusy6()
    {
        GameObject objeto = Instantiate(prefab_gusy6, new Vector3(0, 0, distancia), Quaternion.Euler(0, 0, 0),
        padre.transform);
        objeto.transform.localPosition = new Vector3(0, 0, distancia);
        ultimo=objeto;
    }
            public void creargusy7()
    {
        GameObject objeto = Instantiate(prefab_gusy7, new Vector3(0, 0, distancia), Quaternion.Euler(0, 0, 0),
        padre.transform);
        objeto.transform.localPosition = new Vector3(0, 0, distancia);
        ultimo=objeto;
    }
        public void creargusy8()
    {
        GameObject objeto = Instantiate(prefab_gusy8, new Vector3(0, 0, distancia), Quaternion.Euler(0, 0, 0),
        padre.transform);
        // Same pattern with prefab_gusy8. Nothing limits how many copies a repeated call creates.
        objeto.transform.localPosition = new Vector3(0, 0, distancia);
        ultimo=objeto;
    }
            public void creargusy9()
    {
        GameObject objeto = Instantiate(prefab_gusy9, new Vector3(0, 0, distancia), Quaternion.Euler(0, 0, 0),
        padre.transform);
        objeto.transform.localPosition = new Vector3(0, 0, distancia);
        ultimo=objeto;
    }
            public void creargusy10()
    {
        GameObject objeto = Instantiate(prefab_gusy10, new Vector3(0, 0, distancia), Quaternion.Euler(0, 0, 0),
        padre.transform);
        // prefab_gusy10 is handled identically. Because the number is baked into the method name,
        // there is no range check to exceed.
        objeto.transform.localPosition = new Vector3(0, 0, distancia);
        ultimo=objeto;
    }
    
        public void creargusy11()
    {
        GameObject objeto = Instantiate(prefab_gusy11, new Vector3(0, 0, distancia), Quaternion.Euler(0, 0, 0),
        padre.transform);
        objeto.transform.localPosition = new Vector3(0, 0, distancia);
        ultimo=objeto;
    }
            public void creargusy12()
    {
        GameObject objeto = Instantiate(prefab_gusy12, new Vector3(0, 0, distancia), Quaternion.Euler(0, 0, 0),
        padre.transform);
        objeto.transform.localPosition = new Vector3(0, 0, distancia);
        ultimo=objeto;
    }
            public void creargusy13()
    {
        GameObject objeto = Instantiate(prefab_gusy13, new Vector3(0, 0, distancia), Quaternion.Euler(0, 0, 0),
        padre.transform);
        // prefab_gusy13 follows the same world-then-local placement. Its rotation remains the
        // identity world rotation.
        objeto.transform.localPosition = new Vector3(0, 0, distancia);
        ultimo=objeto;
    }
        public void creargusy14()
    {
        GameObject objeto = Instantiate(prefab_gusy14, new Vector3(0, 0, distancia), Quaternion.Euler(0, 0, 0),
        padre.transform);
        objeto.transform.localPosition = new Vector3(0, 0, distancia);
        ultimo=objeto;
    }
            public void creargusy15()
    {
        GameObject objeto = Instantiate(prefab_gusy15, new Vector3(0, 0, distancia), Quaternion.Euler(0, 0, 0),
        padre.transform);
        objeto.transform.localPosition = new Vector3(0, 0, distancia);
        ultimo=objeto;
    }
            public void creargusy16()
    {
        GameObject objeto = Instantiate(prefab_gusy16, new Vector3(0, 0, distancia), Quaternion.Euler(0, 0, 0),
        padre.transform);
        // Same pattern with prefab_gusy16. An unassigned field throws from Instantiate before
        // ultimo is touched.
        objeto.transform.localPosition = new Vector3(0, 0, distancia);
        ultimo=objeto;
    }
            public void creargusy17()
    {
        GameObject objeto = Instantiate(prefab_gusy17, new Vector3(0, 0, distancia), Quaternion.Euler(0, 0, 0),
        padre.transform);
        objeto.transform.localPosition = new Vector3(0, 0, distancia);
        ultimo=objeto;
    }
        public void creargusy18()
    {
        GameObject objeto = Instantiate(prefab_gusy18, new Vector3(0, 0, distancia), Quaternion.Euler(0, 0, 0),
        padre.transform);
        objeto.transform.localPosition = new Vector3(0, 0, distancia);
        ultimo=objeto;
    }
            public void creargusy19()
    {
        GameObject objeto = Instantiate(prefab_gusy19, new Vector3(0, 0, distancia), Quaternion.Euler(0, 0, 0),
        padre.transform);
        // prefab_gusy19 is placed at the shared spot. The tag search in the removal methods finds
        // it only if its prefab carries the "molto" tag.
        objeto.transform.localPosition = new Vector3(0, 0, distancia);
        ultimo=objeto;
    }
        public void creargusy20()
    {
        GameObject objeto = Instantiate(prefab_gusy20, new Vector3(0, 0, distancia), Quaternion.Euler(0, 0, 0),
        padre.transform);
        objeto.transform.localPosition = new Vector3(0, 0, distancia);
        ultimo=objeto;
    }
            public void creargusy21()
    {
        GameObject objeto = Instantiate(prefab_gusy21, new Vector3(0, 0, distancia), Quaternion.Euler(0, 0, 0),
        padre.transform);
        objeto.transform.localPosition = new Vector3(0, 0, distancia);
        ultimo=objeto;
    }
            public void creargusy22()
    {
        GameObject objeto = Instantiate(prefab_gusy22, new Vector3(0, 0, distancia), Quaternion.Euler(0, 0, 0),
        padre.transform);
        // Same pattern with prefab_gusy22, and the same overlap with any earlier piece under
        // padre.
        objeto.transform.localPosition = new Vector3(0, 0, distancia);
        ultimo=objeto;
    }
            public void creargusy23()
    {
        GameObject objeto = Instantiate(prefab_gusy23, new Vector3(0, 0, distancia), Quaternion.Euler(0, 0, 0),
        padre.transform);
        objeto.transform.localPosition = new Vector3(0, 0, distancia);
        ultimo=objeto;
    }
        public void creargusy24()
    {
        GameObject objeto = Instantiate(prefab_gusy24, new Vector3(0, 0, distancia), Quaternion.Euler(0, 0, 0),
        padre.transform);
        objeto.transform.localPosition = new Vector3(0, 0, distancia);
        ultimo=objeto;
    }
            public void creargusy25()
    {
        GameObject objeto = Instantiate(prefab_gusy25, new Vector3(0, 0, distancia), Quaternion.Euler(0, 0, 0),
        padre.transform);
        // prefab_gusy25 is the last numbered field. A further number needs both a new field and a
        // new method.
        objeto.transform.localPosition = new Vector3(0, 0, distancia);
        ultimo=objeto;
    }

    //banderas

            public void crearbandera()
    {
        // Same three steps with prefab_bandera. The remaining create methods reuse the placement
        // of the crearletra methods unchanged.
        GameObject objeto = Instantiate(prefab_bandera, new Vector3(0, 0, distancia), Quaternion.Euler(0, 0, 0),
        padre.transform);
        objeto.transform.localPosition = new Vector3(0, 0, distancia);
        ultimo=objeto;
    }

    public void crearglobos()
    {
        GameObject objeto = Instantiate(prefabglobos, new Vector3(0, 0, distancia), Quaternion.Euler(0, 0, 0),
        padre.transform);
        // prefabglobos is read here. Fields with and without an underscore after "prefab" are all
        // plain GameObject references filled in the Inspector.
        objeto.transform.localPosition = new Vector3(0, 0, distancia);
        ultimo=objeto;
    }
    public void creargorro1()
    {
        GameObject objeto = Instantiate(prefab_gorro1, new Vector3(0, 0, distancia), Quaternion.Euler(0, 0, 0),
        padre.transform);
        objeto.transform.localPosition = new Vector3(0, 0, distancia);
        ultimo=objeto;
    }
    public void creargorro2()
    {
        GameObject objeto = Instantiate(prefab_gorro2, new Vector3(0, 0, distancia), Quaternion.Euler(0, 0, 0),
        padre.transform);
        // Same pattern with prefab_gorro2. Its copy overlaps one from creargorro1 if both are
        // present.
        objeto.transform.localPosition = new Vector3(0, 0, distancia);
        ultimo=objeto;
    }
    public void creartarta()
    {
        GameObject objeto = Instantiate(prefab_tarta, new Vector3(0, 0, distancia), Quaternion.Euler(0, 0, 0),
        padre.transform);
        objeto.transform.localPosition = new Vector3(0, 0, distancia);
        ultimo=objeto;
    }
    public void crearelemento11()
    {
        GameObject objeto = Instantiate(prefab_elemento11, new Vector3(0, 0, distancia), Quaternion.Euler(0, 0, 0),
        padre.transform);
        // prefab_elemento11 is placed at padre-local (0, 0, -800). The elemento methods further
        // down follow no numeric order, so each is matched by name alone.
        objeto.transform.localPosition = new Vector3(0, 0, distancia);
        ultimo=objeto;
    }
    public void crearelemento12()
    {
        GameObject objeto = Instantiate(prefab_elemento12, new Vector3(0, 0, distancia), Quaternion.Euler(0, 0, 0),
        padre.transform);
        objeto.transform.localPosition = new Vector3(0, 0, distancia);
        ultimo=objeto;
    }
    public void crearelemento13()
    {
        GameObject objeto = Instantiate(prefab_elemento13, new Vector3(0, 0, distancia), Quaternion.Euler(0, 0, 0),
        padre.transform);
        objeto.transform.localPosition = new Vector3(0, 0, distancia);
        ultimo=objeto;
    }
    public void crearnavidad1()
    {
        GameObject objeto = Instantiate(prefab_navidad1, new Vector3(0, 0, distancia), Quaternion.Euler(0, 0, 0),
        padre.transform);
        // Same pattern with prefab_navidad1. The navidad numbers skip some values, and each
        // existing number has exactly one field and one method.
        objeto.transform.localPosition = new Vector3(0, 0, distancia);
        ultimo=objeto;
    }
    public void crearnavidad2()
    {
        GameObject objeto = Instantiate(prefab_navidad2, new Vector3(0, 0, distancia), Quaternion.Euler(0, 0, 0),
        padre.transform);
        objeto.transform.localPosition = new Vector3(0, 0, distancia);
        ultimo=objeto;
    }
    public void crearnavidad5()
    {
        GameObject objeto = Instantiate(prefab_navidad5, new Vector3(0, 0, distancia), Quaternion.Euler(0, 0, 0),
        padre.transform);
        objeto.transform.localPosition = new Vector3(0, 0, distancia);
        ultimo=objeto;
    }
    public void crearnavidad6()
    {
        GameObject objeto = Instantiate(prefab_navidad6, new Vector3(0, 0, distancia), Quaternion.Euler(0, 0, 0),
        padre.transform);
        // prefab_navidad6 follows the shared sequence and becomes ultimo.
        objeto.transform.localPosition = new Vector3(0, 0, distancia);
        ultimo=objeto;
    }
    public void crearnavidad8()
    {
        GameObject objeto = Instantiate(prefab_navidad8, new Vector3(0, 0, distancia), Quaternion.Euler(0, 0, 0),
        padre.transform);
        objeto.transform.localPosition = new Vector3(0, 0, distancia);
        ultimo=objeto;
    }
    public void crearnavidad9()
    {
        GameObject objeto = Instantiate(prefab_navidad9, new Vector3(0, 0, distancia), Quaternion.Euler(0, 0, 0),
        padre.transform);
        objeto.transform.localPosition = new Vector3(0, 0, distancia);
        ultimo=objeto;
    }
    public void crearnavidad10()
    {
        GameObject objeto = Instantiate(prefab_navidad10, new Vector3(0, 0, distancia), Quaternion.Euler(0, 0, 0),
        padre.transform);
        // Same pattern with prefab_navidad10. Repeated calls create independent copies, none of
        // which are tracked except the newest.
        objeto.transform.localPosition = new Vector3(0, 0, distancia);
        ultimo=objeto;
    }
    public void crearnavidad11()
    {
        GameObject objeto = Instantiate(prefab_navidad11, new Vector3(0, 0, distancia), Quaternion.Euler(0, 0, 0),
        padre.transform);
        objeto.transform.localPosition = new Vector3(0, 0, distancia);
        ultimo=objeto;
    }
    public void crearnavidad12()
    {
        GameObject objeto = Instantiate(prefab_navidad12, new Vector3(0, 0, distancia), Quaternion.Euler(0, 0, 0),
        padre.transform);
        objeto.transform.localPosition = new Vector3(0, 0, distancia);
        ultimo=objeto;
    }
    public void crearnavidad13()
    {
        GameObject objeto = Instantiate(prefab_navidad13, new Vector3(0, 0, distancia), Quaternion.Euler(0, 0, 0),
        padre.transform);
        // prefab_navidad13 is placed like the others. A missing padre throws before Instantiate
        // runs.
        objeto.transform.localPosition = new Vector3(0, 0, distancia);
        ultimo=objeto;
    }
    public void crearbiberon()
    {
        GameObject objeto = Instantiate(prefabbiberon, new Vector3(0, 0, distancia), Quaternion.Euler(0, 0, 0),
        padre.transform);
        objeto.transform.localPosition = new Vector3(0, 0, distancia);
        ultimo=objeto;
    }
    public void crearchupete()
    {
        GameObject objeto = Instantiate(prefabchupete, new Vector3(0, 0, distancia), Quaternion.Euler(0, 0, 0),
        padre.transform);
        // Same pattern with prefabchupete, placed at the shared local point.
        objeto.transform.localPosition = new Vector3(0, 0, distancia);
        ultimo=objeto;
    }
    public void crearcorazon()
    {
        GameObject objeto = Instantiate(prefabcorazon, new Vector3(0, 0, distancia), Quaternion.Euler(0, 0, 0),
        padre.transform);
        objeto.transform.localPosition = new Vector3(0, 0, distancia);
        ultimo=objeto;
    }
    public void crearcorona()
    {
        GameObject objeto = Instantiate(prefabcorona, new Vector3(0, 0, distancia), Quaternion.Euler(0, 0, 0),
        padre.transform);
        objeto.transform.localPosition = new Vector3(0, 0, distancia);
        ultimo=objeto;
    }
    public void crearcorona2()
    {
        GameObject objeto = Instantiate(prefabcorona2, new Vector3(0, 0, distancia), Quaternion.Euler(0, 0, 0),
        padre.transform);
        // The source is prefabcorona2, a separate field from prefabcorona, so the two need
        // separate Inspector assignments.
        objeto.transform.localPosition = new Vector3(0, 0, distancia);
        ultimo=objeto;
    }
    public void crearflor()
    {
        GameObject objeto = Instantiate(prefabflor, new Vector3(0, 0, distancia), Quaternion.Euler(0, 0, 0),
        padre.transform);
        objeto.transform.localPosition = new Vector3(0, 0, distancia);
        ultimo=objeto;
    }
    public void crearestrella()
    {
        GameObject objeto = Instantiate(prefabestrella, new Vector3(0, 0, distancia), Quaternion.Euler(0, 0, 0),
        padre.transform);
        objeto.transform.localPosition = new Vector3(0, 0, distancia);
        ultimo=objeto;
    }
    public void crearoso()
    {
        GameObject objeto = Instantiate(prefaboso, new Vector3(0, 0, distancia), Quaternion.Euler(0, 0, 0),
        padre.transform);
        // Same pattern with prefaboso. The world position passed to Instantiate is replaced by
        // this line.
        objeto.transform.localPosition = new Vector3(0, 0, distancia);
        ultimo=objeto;
    }
    public void crearsonajero()
    {
        GameObject objeto = Instantiate(prefabsonajero, new Vector3(0, 0, distancia), Quaternion.Euler(0, 0, 0),
        padre.transform);
        objeto.transform.localPosition = new Vector3(0, 0, distancia);
        ultimo=objeto;
    }
    public void crearelemento8()
    {
        GameObject objeto = Instantiate(prefab_elemento8, new Vector3(0, 0, distancia), Quaternion.Euler(0, 0, 0),
        padre.transform);
        objeto.transform.localPosition = new Vector3(0, 0, distancia);
        ultimo=objeto;
    }
    public void crearelemento9()
    {
        GameObject objeto = Instantiate(prefab_elemento9, new Vector3(0, 0, distancia), Quaternion.Euler(0, 0, 0),
        padre.transform);
        // prefab_elemento9 is placed like the rest. A throw on an earlier line leaves ultimo on
        // the previous piece.
        objeto.transform.localPosition = new Vector3(0, 0, distancia);
        ultimo=objeto;
    }
    public void crearelemento10()
    {
        GameObject objeto = Instantiate(prefab_elemento10, new Vector3(0, 0, distancia), Quaternion.Euler(0, 0, 0),
        padre.transform);
        objeto.transform.localPosition = new Vector3(0, 0, distancia);
        ultimo=objeto;
    }
    public void crearelemento18()
    {
        GameObject objeto = Instantiate(prefab_elemento18, new Vector3(0, 0, distancia), Quaternion.Euler(0, 0, 0),
        padre.transform);
        objeto.transform.localPosition = new Vector3(0, 0, distancia);
        ultimo=objeto;
    }
    public void crearelemento19()
    {
        GameObject objeto = Instantiate(prefab_elemento19, new Vector3(0, 0, distancia), Quaternion.Euler(0, 0, 0),
        padre.transform);
        // Same pattern with prefab_elemento19. Its copy overlaps whatever is already at padre's
        // local (0, 0, distancia).
        objeto.transform.localPosition = new Vector3(0, 0, distancia);
        ultimo=objeto;
    }
    public void crearelemento14()
    {
        GameObject objeto = Instantiate(prefab_elemento14, new Vector3(0, 0, distancia), Quaternion.Euler(0, 0, 0),
        padre.transform);
        objeto.transform.localPosition = new Vector3(0, 0, distancia);
        ultimo=objeto;
    }
    public void crearelemento7()
    {
        GameObject objeto = Instantiate(prefab_elemento7, new Vector3(0, 0, distancia), Quaternion.Euler(0, 0, 0),
        padre.transform);
        objeto.transform.localPosition = new Vector3(0, 0, distancia);
        ultimo=objeto;
    }
    public void crearelemento5()
    {
        GameObject objeto = Instantiate(prefab_elemento5, new Vector3(0, 0, distancia), Quaternion.Euler(0, 0, 0),
        padre.transform);
        // prefab_elemento5 follows the shared steps. It is read only by this method.
        objeto.transform.localPosition = new Vector3(0, 0, distancia);
        ultimo=objeto;
    }
    public void crearelemento6()
    {
        GameObject objeto = Instantiate(prefab_elemento6, new Vector3(0, 0, distancia), Quaternion.Euler(0, 0, 0),
        padre.transform);
        objeto.transform.localPosition = new Vector3(0, 0, distancia);
        // prefab_elemento6 is the last create method. After this call, eliminarultimo removes this
        // copy.
        ultimo=objeto;
    }

    
    //acciones

    public void eliminartodo()
    {

        // FindGameObjectsWithTag returns only active objects and gives an empty array, not null,
        // when nothing matches. It throws if the tag is not defined in the project's tag list.
        // This class never sets the tag, so a spawned piece is found only if its prefab already
        // carries it.
        GameObject[] anteriores = GameObject.FindGameObjectsWithTag("molto");
        // The check only decides whether something is logged. On an empty array the loop alone
        // would also do nothing.
        if (anteriores.Length > 0)
        {

            for (int x=0; x< anteriores.Length; x++)
            {
                // Destroy takes effect at the end of the current frame and also removes the
                // object's children. ultimo is not cleared here, so it may afterwards refer to a
                // destroyed object.
                Destroy(anteriores[x]);
            }
             
        }
        else
        {
            // Logged when no active object carries the tag.
            Debug.Log ("nada");
        }

    }
        /// <summary>
        /// Removes only the object recorded by the latest create call. ultimo is neither cleared
        /// nor set back to an earlier piece, so repeated calls without a create in between never
        /// reach older pieces.
        /// </summary>
        public void eliminarultimo()
    {

       // Destruction is deferred to the end of the frame and includes the object's children.
       Destroy(ultimo);

    }

    /// <summary>
    /// Removes one tagged object per call by taking the last entry of a fresh search. The array is
    /// not sorted here, so which object goes depends on the order Unity returns, not on creation
    /// order.
    /// </summary>
    public void eliminarunoauno()
    {
        GameObject[] anteriores = GameObject.FindGameObjectsWithTag("molto");
        
        if(anteriores.Length>0){
            // With three tagged objects, x is 3 and index 2, the last entry, is destroyed. The
            // Length check above keeps x at 1 or more, so x-1 is never negative.
            int x=anteriores.Length;
            Destroy(anteriores[x-1]);
        }else{
            // Logged instead when the search finds no active tagged object.
            Debug.Log("vacio");
        }
    


    }
}
